// Stand-in for the Unity engine, which is not rebuilt here: the value types that the project's
// scripts use. Matrix4x4 holds a translation, the only kind of matrix that Transform makes here.
namespace UnityEngine {

    public struct Vector2 {
        public float x;
        public float y;

        public Vector2(float x, float y) {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// Prints up to three decimals and drops trailing zeros, giving (1, 2); Unity prints a
        /// fixed number of decimals, so its strings differ, and the same holds for Vector3, Color
        /// and Rect below.
        /// </summary>
        public override string ToString() {
            return "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ")";
        }
    }

    public struct Vector3 {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString() {
            return "(" + x.ToString("0.###") + ", " + y.ToString("0.###") + ", " + z.ToString("0.###") + ")";
        }
    }

    public struct Color {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a = 1f) {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString() {
            return "RGBA(" + r.ToString("0.###") + ", " + g.ToString("0.###") + ", " + b.ToString("0.###") + ", " + a.ToString("0.###") + ")";
        }
    }

    public struct Rect {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height) {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString() {
            return "(x:" + x.ToString("0.###") + ", y:" + y.ToString("0.###") + ", width:" + width.ToString("0.###") + ", height:" + height.ToString("0.###") + ")";
        }
    }

    public struct Matrix4x4 {
        Vector3 _translation;

        public static Matrix4x4 Translate(Vector3 vector) {
            return new Matrix4x4 { _translation = vector };
        }

        public Matrix4x4 inverse {
            get { return Translate(new Vector3(-_translation.x, -_translation.y, -_translation.z)); }
        }

        public static Matrix4x4 operator *(Matrix4x4 lhs, Matrix4x4 rhs) {
            return Translate(lhs.MultiplyPoint3x4(rhs._translation));
        }

        public Vector3 MultiplyPoint3x4(Vector3 point) {
            return new Vector3(point.x + _translation.x, point.y + _translation.y, point.z + _translation.z);
        }
    }
}

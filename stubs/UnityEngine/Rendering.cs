// Stand-in for the Unity engine, which is not rebuilt here: meshes, materials and textures, held in
// memory. Nothing is drawn; CombineMeshes and PackTextures do their work on the arrays.
namespace UnityEngine {

    public sealed class Mesh : Object {

        Vector3[] _vertices = new Vector3[0];
        Vector2[] _uv = new Vector2[0];
        Vector2[] _uv2 = new Vector2[0];

        public Vector3[] vertices { get { return (Vector3[])_vertices.Clone(); } set { _vertices = (Vector3[])value.Clone(); } }
        public Vector2[] uv { get { return (Vector2[])_uv.Clone(); } set { _uv = (Vector2[])value.Clone(); } }
        public Vector2[] uv2 { get { return (Vector2[])_uv2.Clone(); } set { _uv2 = (Vector2[])value.Clone(); } }
        public int vertexCount { get { return _vertices.Length; } }
        public int subMeshCount { get; private set; }

        /// <summary>
        /// Merges only the vertices and the two UV sets; Unity also merges triangles, normals and
        /// the other vertex data.
        /// </summary>
        public void CombineMeshes(CombineInstance[] combine) {
            var vertices = new System.Collections.Generic.List<Vector3>();
            var uv = new System.Collections.Generic.List<Vector2>();
            var uv2 = new System.Collections.Generic.List<Vector2>();
            foreach (var instance in combine) {
                if (instance.mesh == null) {
                    continue;
                }
                foreach (var vertex in instance.mesh._vertices) {
                    vertices.Add(instance.transform.MultiplyPoint3x4(vertex));
                }
                uv.AddRange(instance.mesh._uv);
                uv2.AddRange(instance.mesh._uv2);
            }
            _vertices = vertices.ToArray();
            _uv = uv.ToArray();
            _uv2 = uv2.ToArray();
            subMeshCount = 1;
        }
    }

    public struct CombineInstance {
        public Mesh mesh;
        public Matrix4x4 transform;
    }

    public sealed class MeshFilter : Component {
        public Mesh mesh { get; set; }
        /// <summary>
        /// Here mesh and sharedMesh are one field; in Unity, reading mesh gives the filter its own
        /// copy of the shared mesh.
        /// </summary>
        public Mesh sharedMesh { get { return mesh; } set { mesh = value; } }
    }

    public class Renderer : Component {
        public Material material { get; set; }
    }

    public sealed class MeshRenderer : Renderer {
    }

    public sealed class MeshCollider : Component {
        public Mesh sharedMesh { get; set; }
    }

    public sealed class Shader : Object {

        Shader(string name) {
            this.name = name;
        }

        public string name { get; private set; }

        /// <summary>
        /// Always returns a new shader; Unity returns null when no shader has that name.
        /// </summary>
        public static Shader Find(string name) {
            return new Shader(name);
        }
    }

    public sealed class Material : Object {

        public Material(Shader shader) {
            this.shader = shader;
        }

        public Shader shader { get; private set; }
        public Texture mainTexture { get; set; }
        public Vector2 mainTextureOffset { get; set; }
        public Vector2 mainTextureScale { get; set; }
    }

    public class Texture : Object {
        public int width { get; protected set; }
        public int height { get; protected set; }
    }

    public sealed class Texture2D : Texture {

        Color[] _pixels;

        public Texture2D(int width, int height) {
            this.width = width;
            this.height = height;
        }

        Color[] pixels { get { return _pixels ??= new Color[width * height]; } }

        public Color GetPixel(int x, int y) {
            return pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color) {
            pixels[y * width + x] = color;
        }

        /// <summary>
        /// Places the textures left to right in rows no wider than maximumAtlasSize, padding pixels
        /// apart, then shrinks this texture to the smallest size that holds them.
        /// </summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding, int maximumAtlasSize) {
            // Nothing is scaled and the height is not limited here; Unity shrinks the textures
            // when they do not fit within maximumAtlasSize.
            var origins = new (int x, int y)[textures.Length];
            int x = 0, y = 0, rowHeight = 0, atlasWidth = 0;
            for (int i = 0; i < textures.Length; i++) {
                var texture = textures[i];
                if (x > 0 && x + texture.width > maximumAtlasSize) {
                    x = 0;
                    y += rowHeight + padding;
                    rowHeight = 0;
                }
                origins[i] = (x, y);
                atlasWidth = System.Math.Max(atlasWidth, x + texture.width);
                rowHeight = System.Math.Max(rowHeight, texture.height);
                x += texture.width + padding;
            }
            width = atlasWidth;
            height = y + rowHeight;
            _pixels = null;
            var rects = new Rect[textures.Length];
            for (int i = 0; i < textures.Length; i++) {
                var texture = textures[i];
                for (int ty = 0; ty < texture.height; ty++) {
                    for (int tx = 0; tx < texture.width; tx++) {
                        SetPixel(origins[i].x + tx, origins[i].y + ty, texture.GetPixel(tx, ty));
                    }
                }
                rects[i] = new Rect((float)origins[i].x / width, (float)origins[i].y / height, (float)texture.width / width, (float)texture.height / height);
            }
            return rects;
        }
    }
}

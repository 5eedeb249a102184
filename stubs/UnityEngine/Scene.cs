// Stand-in for the Unity engine, which is not rebuilt here: objects, components and transforms of a
// scene. A host plays the engine's calls of Awake, Start and Update with SendMessage.
namespace UnityEngine {

    public class Object {

        public static implicit operator bool(Object obj) {
            // Only null converts to false here; in Unity a destroyed object also converts to
            // false.
            return !ReferenceEquals(obj, null);
        }
    }

    public sealed class GameObject : Object {

        readonly System.Collections.Generic.List<Component> _components = new System.Collections.Generic.List<Component>();

        public GameObject() : this("New Game Object") {
        }

        public GameObject(string name) {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<Transform>();
        }

        public string name { get; set; }
        public Transform transform { get; private set; }
        public bool activeSelf { get; private set; }

        public void SetActive(bool value) {
            activeSelf = value;
        }

        /// <summary>
        /// Unity calls Awake on the new component at once when its object is active; this stub does
        /// not.
        /// </summary>
        public T AddComponent<T>() where T : Component, new() {
            var component = new T();
            component.gameObject = this;
            foreach (var field in typeof(T).GetFields()) {
                if (field.FieldType.IsGenericType && field.FieldType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>) && field.GetValue(component) == null) {
                    field.SetValue(component, System.Activator.CreateInstance(field.FieldType));
                }
            }
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class {
            return System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<T>(_components));
        }

        public T[] GetComponentsInChildren<T>() where T : class {
            var found = new System.Collections.Generic.List<T>();
            CollectInChildren(found);
            return found.ToArray();
        }

        void CollectInChildren<T>(System.Collections.Generic.List<T> found) where T : class {
            if (!activeSelf) {
                return;
            }
            found.AddRange(System.Linq.Enumerable.OfType<T>(_components));
            foreach (var child in transform.children) {
                child.gameObject.CollectInChildren(found);
            }
        }

        /// <summary>
        /// A component without the method is skipped silently; by default Unity's SendMessage logs
        /// an error when no component has it.
        /// </summary>
        public void SendMessage(string methodName) {
            foreach (var behaviour in System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<MonoBehaviour>(_components))) {
                var method = behaviour.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, System.Type.EmptyTypes);
                method?.Invoke(behaviour, null);
            }
        }
    }

    public class Component : Object {

        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponentsInChildren<T>() where T : class {
            return gameObject.GetComponentsInChildren<T>();
        }
    }

    public class MonoBehaviour : Component {

        public static void print(object message) {
            System.Console.WriteLine(message);
        }
    }

    public sealed class Transform : Component {

        readonly System.Collections.Generic.List<Transform> _children = new System.Collections.Generic.List<Transform>();

        public Transform parent { get; private set; }
        public System.Collections.Generic.IReadOnlyList<Transform> children { get { return _children; } }
        public Vector3 position { get; set; }

        public void SetParent(Transform parent) {
            this.parent?._children.Remove(this);
            this.parent = parent;
            parent?._children.Add(this);
        }

        public Matrix4x4 localToWorldMatrix { get { return Matrix4x4.Translate(position); } }

        public Matrix4x4 worldToLocalMatrix { get { return localToWorldMatrix.inverse; } }
    }

    public static class Time {

        public static float realtimeSinceStartup {
            get { return (float)(System.DateTime.Now - System.Diagnostics.Process.GetCurrentProcess().StartTime).TotalSeconds; }
        }
    }

    public enum KeyCode {
        Space
    }

    public static class Input {

        /// <summary>
        /// Always false, whatever the key; Unity reports whether the key went down this frame.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) {
            return false;
        }
    }
}

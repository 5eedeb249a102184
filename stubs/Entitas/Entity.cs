// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. An entity holds one slot per component index of its context.
namespace Entitas {

    /// <summary>
    /// Unlike Entitas, entities here have no enabled state, so components can still be added to a
    /// destroyed entity without an error.
    /// </summary>
    public delegate void EntityComponentChanged(Entity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(Entity entity, int index, IComponent previousComponent, IComponent newComponent);

    public class Entity : IEntity {

        internal event EntityComponentChanged OnComponentAdded;
        internal event EntityComponentChanged OnComponentRemoved;
        internal event EntityComponentReplaced OnComponentReplaced;
        internal event System.Action<Entity> OnDestroyEntity;

        IComponent[] _components;
        ContextInfo _contextInfo;

        public int creationIndex { get; private set; }
        public IAERC aerc { get; private set; }

        internal void Initialize(int creationIndex, int totalComponents, ContextInfo contextInfo, IAERC aerc) {
            this.creationIndex = creationIndex;
            _components = new IComponent[totalComponents];
            _contextInfo = contextInfo;
            this.aerc = aerc;
        }

        public T CreateComponent<T>(int index) where T : new() {
            // The index is ignored and a new T is always made, whereas Entitas reuses an instance
            // from that index's component pool when one is available.
            return new T();
        }

        public void AddComponent(int index, IComponent component) {
            if (HasComponent(index)) {
                throw new EntitasException("Cannot add component '" + ComponentName(index) + "' to " + this + "!",
                    "You should check if an entity already has the component before adding it or use entity.ReplaceComponent().");
            }
            _components[index] = component;
            OnComponentAdded?.Invoke(this, index, component);
        }

        public void ReplaceComponent(int index, IComponent component) {
            var previousComponent = _components[index];
            if (previousComponent == null) {
                AddComponent(index, component);
                return;
            }
            _components[index] = component;
            OnComponentReplaced?.Invoke(this, index, previousComponent, component);
        }

        public void RemoveComponent(int index) {
            var previousComponent = GetComponent(index);
            _components[index] = null;
            OnComponentRemoved?.Invoke(this, index, previousComponent);
        }

        public IComponent GetComponent(int index) {
            if (!HasComponent(index)) {
                throw new EntitasException("Cannot get component '" + ComponentName(index) + "' from " + this + "!",
                    "You should check if an entity has the component before getting it.");
            }
            return _components[index];
        }

        public bool HasComponent(int index) {
            return _components[index] != null;
        }

        public void Destroy() {
            for (int index = 0; index < _components.Length; index++) {
                if (_components[index] != null) {
                    RemoveComponent(index);
                }
            }
            OnDestroyEntity?.Invoke(this);
        }

        string ComponentName(int index) {
            return _contextInfo.componentNames[index];
        }

        public override string ToString() {
            return "Entity_" + creationIndex;
        }
    }
}

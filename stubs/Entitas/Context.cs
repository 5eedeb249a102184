// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. A context creates its entities and keeps its groups and entity indices current.
namespace Entitas {

    /// <summary>
    /// Unlike Entitas, this context always builds a new entity, never retains it and raises no
    /// creation event; Entitas reuses destroyed entities from a pool.
    /// </summary>
    public class Context<TEntity> : IContext<TEntity> where TEntity : Entity, new() {

        readonly int _totalComponents;
        readonly ContextInfo _contextInfo;
        readonly System.Func<IEntity, IAERC> _aercFactory;
        readonly System.Collections.Generic.HashSet<TEntity> _entities = new System.Collections.Generic.HashSet<TEntity>();
        readonly System.Collections.Generic.Dictionary<IMatcher<TEntity>, Group<TEntity>> _groups = new System.Collections.Generic.Dictionary<IMatcher<TEntity>, Group<TEntity>>();
        readonly System.Collections.Generic.List<Group<TEntity>>[] _groupsForIndex;
        readonly System.Collections.Generic.Dictionary<string, IEntityIndex> _entityIndices = new System.Collections.Generic.Dictionary<string, IEntityIndex>();
        int _creationIndex;

        /// <summary>
        /// Entitas throws when the length of componentNames differs from totalComponents; this
        /// constructor checks nothing.
        /// </summary>
        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, System.Func<IEntity, IAERC> aercFactory) {
            _totalComponents = totalComponents;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory;
            _groupsForIndex = new System.Collections.Generic.List<Group<TEntity>>[totalComponents];
        }

        public int count { get { return _entities.Count; } }

        public TEntity CreateEntity() {
            var entity = new TEntity();
            entity.Initialize(_creationIndex++, _totalComponents, _contextInfo, _aercFactory(entity));
            entity.OnComponentAdded += UpdateGroups;
            entity.OnComponentRemoved += UpdateGroups;
            entity.OnComponentReplaced += ReplaceInGroups;
            entity.OnDestroyEntity += RemoveEntity;
            _entities.Add(entity);
            return entity;
        }

        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            if (_groups.TryGetValue(matcher, out var group)) {
                return group;
            }
            group = new Group<TEntity>(matcher);
            foreach (var entity in _entities) {
                group.HandleEntity(entity, -1, null);
            }
            _groups.Add(matcher, group);
            foreach (var index in matcher.indices) {
                (_groupsForIndex[index] ??= new System.Collections.Generic.List<Group<TEntity>>()).Add(group);
            }
            return group;
        }

        public ICollector<TEntity> CreateCollector(TriggerOnEvent<TEntity> trigger) {
            return new Collector<TEntity>(GetGroup(trigger.matcher), trigger.groupEvent);
        }

        public void Reset() {
            // Entitas Reset also returns the creation index to its start value; this one leaves
            // _creationIndex where it was.
            foreach (var entity in new System.Collections.Generic.List<TEntity>(_entities)) {
                entity.Destroy();
            }
        }

        public void AddEntityIndex(IEntityIndex entityIndex) {
            if (_entityIndices.ContainsKey(entityIndex.name)) {
                throw new EntitasException("Cannot add EntityIndex '" + entityIndex.name + "' to context '" + this + "'!",
                    "An EntityIndex with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name) {
            if (!_entityIndices.TryGetValue(name, out var entityIndex)) {
                throw new EntitasException("Cannot get EntityIndex '" + name + "' from context '" + this + "'!",
                    "No EntityIndex with this name has been added.");
            }
            return entityIndex;
        }

        void UpdateGroups(Entity entity, int index, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups != null) {
                foreach (var group in groups) {
                    group.HandleEntity((TEntity)entity, index, component);
                }
            }
        }

        void ReplaceInGroups(Entity entity, int index, IComponent previousComponent, IComponent newComponent) {
            var groups = _groupsForIndex[index];
            if (groups != null) {
                foreach (var group in groups) {
                    group.UpdateEntity((TEntity)entity, index, previousComponent, newComponent);
                }
            }
        }

        void RemoveEntity(Entity entity) {
            _entities.Remove((TEntity)entity);
        }

        public override string ToString() {
            return _contextInfo.name;
        }
    }
}

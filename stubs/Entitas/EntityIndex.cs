// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. An entity index follows its group's events and files each entity under the key
// read from the component that the event carries.
namespace Entitas {

    public interface IEntityIndex {
        string name { get; }
    }

    public abstract class AbstractEntityIndex<TEntity, TKey> : IEntityIndex {

        readonly System.Func<TEntity, IComponent, TKey> _getKey;

        /// <summary>
        /// Subscribes only to later group events, so entities already in the group when the index
        /// is built are not filed; Entitas also indexes the group's current entities when an index
        /// is activated.
        /// </summary>
        protected AbstractEntityIndex(string name, IGroup<TEntity> group, System.Func<TEntity, IComponent, TKey> getKey) {
            this.name = name;
            _getKey = getKey;
            group.OnEntityAdded += (g, entity, index, component) => AddEntity(_getKey(entity, component), entity);
            group.OnEntityRemoved += (g, entity, index, component) => RemoveEntity(_getKey(entity, component), entity);
        }

        public string name { get; private set; }

        protected abstract void AddEntity(TKey key, TEntity entity);

        protected abstract void RemoveEntity(TKey key, TEntity entity);
    }

    public class EntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> {

        readonly System.Collections.Generic.Dictionary<TKey, System.Collections.Generic.HashSet<TEntity>> _index = new System.Collections.Generic.Dictionary<TKey, System.Collections.Generic.HashSet<TEntity>>();

        public EntityIndex(string name, IGroup<TEntity> group, System.Func<TEntity, IComponent, TKey> getKey) : base(name, group, getKey) {
        }

        public System.Collections.Generic.HashSet<TEntity> GetEntities(TKey key) {
            if (!_index.TryGetValue(key, out var entities)) {
                entities = new System.Collections.Generic.HashSet<TEntity>();
                _index.Add(key, entities);
            }
            return entities;
        }

        protected override void AddEntity(TKey key, TEntity entity) {
            GetEntities(key).Add(entity);
        }

        protected override void RemoveEntity(TKey key, TEntity entity) {
            GetEntities(key).Remove(entity);
        }
    }

    public class PrimaryEntityIndex<TEntity, TKey> : AbstractEntityIndex<TEntity, TKey> {

        readonly System.Collections.Generic.Dictionary<TKey, TEntity> _index = new System.Collections.Generic.Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, System.Func<TEntity, IComponent, TKey> getKey) : base(name, group, getKey) {
        }

        public TEntity GetEntity(TKey key) {
            _index.TryGetValue(key, out var entity);
            return entity;
        }

        protected override void AddEntity(TKey key, TEntity entity) {
            if (_index.ContainsKey(key)) {
                throw new EntitasException("Entity for key '" + key + "' already exists!",
                    "Only one entity for a primary key is allowed.");
            }
            _index.Add(key, entity);
        }

        protected override void RemoveEntity(TKey key, TEntity entity) {
            _index.Remove(key);
        }
    }
}

// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. A group holds the entities that match its matcher and tells its subscribers
// which entity came or went, with the component concerned.
namespace Entitas {

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component);

    public interface IGroup<TEntity> {
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;
        System.Collections.Generic.List<TEntity> GetEntities(System.Collections.Generic.List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : Entity {

        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;

        readonly IMatcher<TEntity> _matcher;
        readonly System.Collections.Generic.List<TEntity> _entities = new System.Collections.Generic.List<TEntity>();

        public Group(IMatcher<TEntity> matcher) {
            _matcher = matcher;
        }

        internal void HandleEntity(TEntity entity, int index, IComponent component) {
            var matches = _matcher.Matches(entity);
            if (matches && !_entities.Contains(entity)) {
                _entities.Add(entity);
                OnEntityAdded?.Invoke(this, entity, index, component);
            } else if (!matches && _entities.Remove(entity)) {
                OnEntityRemoved?.Invoke(this, entity, index, component);
            }
        }

        /// <summary>
        /// Fires a removal with the old component and then an addition with the new one; Entitas
        /// also raises OnEntityUpdated, an event this stub does not have.
        /// </summary>
        internal void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            if (_entities.Contains(entity)) {
                OnEntityRemoved?.Invoke(this, entity, index, previousComponent);
                OnEntityAdded?.Invoke(this, entity, index, newComponent);
            }
        }

        public System.Collections.Generic.List<TEntity> GetEntities(System.Collections.Generic.List<TEntity> buffer) {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        public TEntity GetSingleEntity() {
            if (_entities.Count > 1) {
                throw new EntitasException("Cannot get the single entity from " + _matcher + "!",
                    "The group contains " + _entities.Count + " entities.");
            }
            return _entities.Count == 0 ? null : _entities[0];
        }
    }

    /// <summary>
    /// Entitas also has GroupEvent.AddedOrRemoved, which this stub lacks, so a collector here
    /// listens to one event only.
    /// </summary>
    public enum GroupEvent {
        Added,
        Removed
    }

    public struct TriggerOnEvent<TEntity> {
        public readonly IMatcher<TEntity> matcher;
        public readonly GroupEvent groupEvent;

        public TriggerOnEvent(IMatcher<TEntity> matcher, GroupEvent groupEvent) {
            this.matcher = matcher;
            this.groupEvent = groupEvent;
        }
    }

    public interface ICollector<TEntity> {
        System.Collections.Generic.List<TEntity> collectedEntities { get; }
        void ClearCollectedEntities();
    }

    public class Collector<TEntity> : ICollector<TEntity> {

        readonly System.Collections.Generic.List<TEntity> _collectedEntities = new System.Collections.Generic.List<TEntity>();

        public Collector(IGroup<TEntity> group, GroupEvent groupEvent) {
            if (groupEvent == GroupEvent.Added) {
                group.OnEntityAdded += Collect;
            } else {
                group.OnEntityRemoved += Collect;
            }
        }

        /// <summary>
        /// Entitas exposes collectedEntities as a HashSet; here it is a list, and Collect keeps
        /// duplicates out of it.
        /// </summary>
        public System.Collections.Generic.List<TEntity> collectedEntities { get { return _collectedEntities; } }

        public void ClearCollectedEntities() {
            _collectedEntities.Clear();
        }

        void Collect(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            if (!_collectedEntities.Contains(entity)) {
                _collectedEntities.Add(entity);
            }
        }
    }
}

// Stand-in for the Entitas ECS library, which no package registry serves: written from how this
// project calls it. Systems passes each call on to its systems in the order they were added; a
// reactive system runs on the entities its collector gathered.
namespace Entitas {

    public interface ISystem {
    }

    public interface IInitializeSystem : ISystem {
        void Initialize();
    }

    public interface IExecuteSystem : ISystem {
        void Execute();
    }

    public interface ICleanupSystem : ISystem {
        void Cleanup();
    }

    public interface ITearDownSystem : ISystem {
        void TearDown();
    }

    public class Systems : IInitializeSystem, IExecuteSystem, ICleanupSystem, ITearDownSystem {

        readonly System.Collections.Generic.List<ISystem> _systems = new System.Collections.Generic.List<ISystem>();

        /// <summary>
        /// Returns nothing here; Systems.Add in Entitas returns the Systems, so that calls can be
        /// chained.
        /// </summary>
        public void Add(ISystem system) {
            _systems.Add(system);
        }

        public void Initialize() {
            foreach (var system in _systems) {
                (system as IInitializeSystem)?.Initialize();
            }
        }

        public void Execute() {
            foreach (var system in _systems) {
                (system as IExecuteSystem)?.Execute();
            }
        }

        public void Cleanup() {
            foreach (var system in _systems) {
                (system as ICleanupSystem)?.Cleanup();
            }
        }

        public void TearDown() {
            foreach (var system in _systems) {
                (system as ITearDownSystem)?.TearDown();
            }
        }
    }

    public abstract class ReactiveSystem<TEntity> : IExecuteSystem {

        readonly ICollector<TEntity> _collector;
        readonly System.Collections.Generic.List<TEntity> _buffer = new System.Collections.Generic.List<TEntity>();

        protected ReactiveSystem(IContext<TEntity> context) {
            _collector = GetTrigger(context);
        }

        protected abstract ICollector<TEntity> GetTrigger(IContext<TEntity> context);

        protected abstract bool Filter(TEntity entity);

        protected abstract void Execute(System.Collections.Generic.List<TEntity> entities);

        /// <summary>
        /// Entities are not retained while they sit in the buffer, unlike Entitas, which retains
        /// each filtered entity for the call and releases it afterwards.
        /// </summary>
        public void Execute() {
            foreach (var entity in _collector.collectedEntities) {
                if (Filter(entity)) {
                    _buffer.Add(entity);
                }
            }
            _collector.ClearCollectedEntities();
            if (_buffer.Count > 0) {
                try {
                    Execute(_buffer);
                } finally {
                    _buffer.Clear();
                }
            }
        }
    }
}

/*
 * Tells the listeners stored on a config entity when a death height component is added to that
 * same entity, and passes them the value. The Entitas collector gathers the changed entities, and
 * Filter drops any that no longer hold the value or have no listener component.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DeathHeightEventSystem : ReactiveSystem<ConfigEntity>
{
    readonly List<IDeathHeightListener> _listenerBuffer;

    public DeathHeightEventSystem(Contexts contexts) : base(contexts.config)
    {
        _listenerBuffer = new List<IDeathHeightListener>();
    }

    protected override ICollector<ConfigEntity> GetTrigger(IContext<ConfigEntity> context)
    {
        return context.CreateCollector(ConfigMatcher.DeathHeight.Added());
    }

    protected override bool Filter(ConfigEntity entity)
    {
        return entity.hasDeathHeight && entity.hasDeathHeightListener;
    }

    protected override void Execute(List<ConfigEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.deathHeight;
            // The listeners are copied into a reused buffer so that a listener that changes the
            // subscription list during its callback does not alter the loop.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.deathHeightListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnDeathHeight(e, component.Value);
            }
        }
    }
}

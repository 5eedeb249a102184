/*
 * Tells the listeners stored on a game entity when a platform type component is added to that
 * entity, and passes the new value. Filter requires both the value and a listener component, so an
 * entity without listeners is skipped.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlatformTypeEventSystem : ReactiveSystem<GameEntity>
{
    readonly List<IPlatformTypeListener> _listenerBuffer;

    public PlatformTypeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IPlatformTypeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.PlatformType.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasPlatformType && entity.hasPlatformTypeListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            var component = e.platformType;
            // A fresh copy for each entity keeps the callbacks safe if a listener edits its own
            // subscription list.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.platformTypeListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnPlatformType(e, component.Value);
            }
        }
    }
}

/*
 * Tells the listeners stored on a game entity when that entity gets the destroyed flag. Filter
 * skips entities whose flag was cleared before this system ran, and entities that have no
 * listeners.
 */
using System.Collections.Generic;
using Entitas;

public sealed class DestroyedEventSystem : ReactiveSystem<GameEntity>
{
    readonly List<IDestroyedListener> _listenerBuffer;

    public DestroyedEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listenerBuffer = new List<IDestroyedListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isDestroyed && entity.hasDestroyedListener;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // Iterating a copy lets a listener unsubscribe inside OnDestroyed without changing the
            // collection being looped over.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.destroyedListener.value);
            foreach (var listener in _listenerBuffer)
            {
                listener.OnDestroyed(e);
            }
        }
    }
}

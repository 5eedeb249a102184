/*
 * Broadcasts each game state entity that gains the landed flag to every listener entity in the
 * game state context. The listeners sit on separate entities gathered by a group, not on the
 * landed entity itself. For example, two newly landed entities and three listener entities give
 * six listener-entity visits.
 */
using System.Collections.Generic;
using Entitas;

public sealed class LandedEventSystem : ReactiveSystem<GameStateEntity>
{
    readonly IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<ILandedListener> _listenerBuffer;

    public LandedEventSystem(Contexts contexts) : base(contexts.gameState)
    {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.LandedListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<ILandedListener>();
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.Landed.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.isLanded;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var e in entities)
        {
            // GetEntities fills the reused buffer with a snapshot of the group, so listener
            // entities added or removed during callbacks do not disturb this loop.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.landedListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnLanded(e);
                }
            }
        }
    }
}

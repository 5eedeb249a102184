using System.Collections.Generic;
using Entitas;

/// <summary>
/// Broadcasts each game state entity that gains a player type component, with its value, to every
/// entity in the player type listener group. The group is fetched once in the constructor and then
/// kept up to date by Entitas. Filter rechecks the component because it may be removed after
/// collection.
/// </summary>
public sealed class PlayerTypeEventSystem : ReactiveSystem<GameStateEntity>
{
    readonly IGroup<GameStateEntity> _listeners;
    readonly List<GameStateEntity> _entityBuffer;
    readonly List<IPlayerTypeListener> _listenerBuffer;

    public PlayerTypeEventSystem(Contexts contexts) : base(contexts.gameState)
    {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.PlayerTypeListener);
        _entityBuffer = new List<GameStateEntity>();
        _listenerBuffer = new List<IPlayerTypeListener>();
    }

    protected override ICollector<GameStateEntity> GetTrigger(IContext<GameStateEntity> context)
    {
        return context.CreateCollector(GameStateMatcher.PlayerType.Added());
    }

    protected override bool Filter(GameStateEntity entity)
    {
        return entity.hasPlayerType;
    }

    protected override void Execute(List<GameStateEntity> entities)
    {
        foreach (var e in entities)
        {
            // The component is read once per changed entity, so every listener in the nested loops
            // receives that same value.
            var component = e.playerType;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Each listener entity's list is copied first, so a callback that unsubscribes
                // does not alter the collection being iterated.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playerTypeListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnPlayerType(e, component.Value);
                }
            }
        }
    }
}

/*
 * Broadcasts each game entity that gains the player flag to all listener entities in the game
 * context's player listener group. The subscribers live on other entities, so Filter checks only
 * the flag. With two new players and three listener entities that each hold one listener, OnPlayer
 * runs six times.
 */
using System.Collections.Generic;
using Entitas;

public sealed class PlayerEventSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IPlayerListener> _listenerBuffer;

    public PlayerEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.PlayerListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IPlayerListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Player.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.isPlayer;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var e in entities)
        {
            // The group is copied into the reused entity buffer before the loop, so callbacks that
            // add or remove listener entities take effect only on the next entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.playerListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnPlayer(e);
                }
            }
        }
    }
}

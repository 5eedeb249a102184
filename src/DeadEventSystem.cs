/// <summary>
/// When the Dead flag is added to a game entity, this calls OnDead on each listener stored on that
/// same entity. Entities lacking DeadListener, or no longer dead at execution, are skipped.
/// Listeners are first copied into a reused buffer, so a callback may change the entity's own
/// listener list.
/// </summary>
public sealed class DeadEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IDeadListener> _listenerBuffer;

    public DeadEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IDeadListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Dead.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isDead && entity.hasDeadListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.deadListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDead(e);
            }
        }
    }
}

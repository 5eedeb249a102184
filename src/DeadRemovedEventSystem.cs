/// <summary>
/// When Dead is removed from a game entity, this calls OnDeadRemoved on the listeners stored on
/// that entity. Filter requires the flag to still be absent and a DeadRemovedListener to be
/// present, so an entity marked dead again before execution is skipped. The copy into a reused
/// buffer lets a callback edit the entity's listener list during the loop.
/// </summary>
public sealed class DeadRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IDeadRemovedListener> _listenerBuffer;

    public DeadRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IDeadRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Dead.Removed());
    }

    protected override bool Filter(GameEntity entity) {
        return !entity.isDead && entity.hasDeadRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.deadRemovedListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnDeadRemoved(e);
            }
        }
    }
}

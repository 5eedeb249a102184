/// <summary>
/// When Color is added to a game entity, this calls OnColor with the new value on the listeners
/// stored on that same entity. Entities without a ColorListener component, or whose Color is gone
/// by execution time, are skipped. Listeners are first copied into a reused buffer, so a callback
/// can change the entity's listener list mid-loop.
/// </summary>
public sealed class ColorEventSystem : Entitas.ReactiveSystem<GameEntity> {

    readonly System.Collections.Generic.List<IColorListener> _listenerBuffer;

    public ColorEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IColorListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Color.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasColor && entity.hasColorListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.color;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.colorListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnColor(e, component.Value);
            }
        }
    }
}

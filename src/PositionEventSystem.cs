/// <summary>
/// Notifies only the listeners on the entity whose Position was set.
/// </summary>
public sealed class PositionEventSystem : Entitas.ReactiveSystem<GameEntity> {

    /// <summary>
    /// Collects GameEntities that gained Position, skips any that lack Position or PositionListener
    /// when it runs, and passes each remaining entity's position to all of its listeners.
    /// </summary>
    readonly System.Collections.Generic.List<IPositionListener> _listenerBuffer;

    public PositionEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IPositionListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return context.CreateCollector(GameMatcher.Position.Added());
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasPosition && entity.hasPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.position;
            // Copying into the buffer first lets a listener add or remove listeners during its
            // callback without altering the list being enumerated.
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.positionListener.value);
            foreach (var listener in _listenerBuffer) {
                listener.OnPosition(e, component.Value);
            }
        }
    }
}

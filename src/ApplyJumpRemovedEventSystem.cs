/// <summary>
/// Counterpart of the ApplyJump event that fires when the flag is removed from a gameState entity:
/// every IApplyJumpRemovedListener on any entity in the ApplyJumpRemovedListener group receives
/// OnApplyJumpRemoved for each collected entity. Filter keeps only entities that still lack the
/// flag, so a flag removed and then re-added before execution produces no call. The group is read
/// into a reused entity buffer, and each listener list is copied into a reused buffer before
/// invoking, so a callback may edit its own list during the loop.
/// </summary>
public sealed class ApplyJumpRemovedEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly System.Collections.Generic.List<GameStateEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IApplyJumpRemovedListener> _listenerBuffer;

    public ApplyJumpRemovedEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.ApplyJumpRemovedListener);
        _entityBuffer = new System.Collections.Generic.List<GameStateEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IApplyJumpRemovedListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return context.CreateCollector(GameStateMatcher.ApplyJump.Removed());
    }

    protected override bool Filter(GameStateEntity entity) {
        return !entity.isApplyJump;
    }

    protected override void Execute(System.Collections.Generic.List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.applyJumpRemovedListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnApplyJumpRemoved(e);
                }
            }
        }
    }
}

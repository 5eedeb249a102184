/// <summary>
/// Reacts when the ApplyJump flag is added to a gameState entity and notifies every
/// IApplyJumpListener held by any entity in the ApplyJumpListener group, not only listeners on the
/// flagged entity. Filter rechecks isApplyJump, so an entity whose flag was removed again before
/// execution is skipped. The group is read into the reused _entityBuffer, and each listener list is
/// copied into _listenerBuffer before calling, so a callback can change its own list without
/// disturbing the loop. Each triggered entity is passed to each listener: two triggered entities
/// and three listeners give six calls.
/// </summary>
public sealed class ApplyJumpEventSystem : Entitas.ReactiveSystem<GameStateEntity> {

    readonly Entitas.IGroup<GameStateEntity> _listeners;
    readonly System.Collections.Generic.List<GameStateEntity> _entityBuffer;
    readonly System.Collections.Generic.List<IApplyJumpListener> _listenerBuffer;

    public ApplyJumpEventSystem(Contexts contexts) : base(contexts.gameState) {
        _listeners = contexts.gameState.GetGroup(GameStateMatcher.ApplyJumpListener);
        _entityBuffer = new System.Collections.Generic.List<GameStateEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IApplyJumpListener>();
    }

    protected override Entitas.ICollector<GameStateEntity> GetTrigger(Entitas.IContext<GameStateEntity> context) {
        return context.CreateCollector(GameStateMatcher.ApplyJump.Added());
    }

    protected override bool Filter(GameStateEntity entity) {
        return entity.isApplyJump;
    }

    protected override void Execute(System.Collections.Generic.List<GameStateEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.applyJumpListener.value);
                foreach (var listener in _listenerBuffer) {
                    listener.OnApplyJump(e);
                }
            }
        }
    }
}

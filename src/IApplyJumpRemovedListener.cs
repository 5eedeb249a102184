/// <summary>
/// Callback given a GameStateEntity; ApplyJumpRemovedListener components hold lists of these.
/// </summary>
public interface IApplyJumpRemovedListener {
    void OnApplyJumpRemoved(GameStateEntity entity);
}

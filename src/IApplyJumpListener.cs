/// <summary>
/// Callback given a GameStateEntity; ApplyJumpListener components hold lists of these.
/// </summary>
public interface IApplyJumpListener {
    void OnApplyJump(GameStateEntity entity);
}

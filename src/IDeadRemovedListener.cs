/// <summary>
/// Callback for a GameEntity that takes no component value.
/// </summary>
public interface IDeadRemovedListener {
    void OnDeadRemoved(GameEntity entity);
}

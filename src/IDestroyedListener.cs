/// <summary>
/// Callback receiving a GameEntity alone, with no component value.
/// </summary>
public interface IDestroyedListener {
    void OnDestroyed(GameEntity entity);
}

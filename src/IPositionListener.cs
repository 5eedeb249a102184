/// <summary>
/// Callback given a GameEntity and its Vector2; PositionEventSystem invokes it.
/// </summary>
public interface IPositionListener {
    void OnPosition(GameEntity entity, UnityEngine.Vector2 Value);
}

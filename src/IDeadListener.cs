/// <summary>
/// Callback receiving a GameEntity alone, with no value passed along.
/// </summary>
public interface IDeadListener {
    void OnDead(GameEntity entity);
}

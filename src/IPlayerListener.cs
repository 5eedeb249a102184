/// <summary>
/// Callback receiving a GameEntity alone, with no value passed along.
/// </summary>
public interface IPlayerListener {
    void OnPlayer(GameEntity entity);
}

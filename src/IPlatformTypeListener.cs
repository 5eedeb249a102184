/// <summary>
/// Callback receiving a GameEntity together with an int value.
/// </summary>
public interface IPlatformTypeListener {
    void OnPlatformType(GameEntity entity, int Value);
}

/// <summary>
/// Callback receiving a GameEntity together with a Unity Color value.
/// </summary>
public interface IColorListener {
    void OnColor(GameEntity entity, UnityEngine.Color Value);
}

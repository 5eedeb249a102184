/// <summary>
/// Callback receiving a ConfigEntity together with a float value.
/// </summary>
public interface IDeathHeightListener {
    void OnDeathHeight(ConfigEntity entity, float Value);
}

/// <summary>
/// Config-tagged component holding a single float Value.
/// </summary>
[Config]
public sealed class VelocityIncreaseSpeedComponent : Entitas.IComponent {

    public float Value;
}

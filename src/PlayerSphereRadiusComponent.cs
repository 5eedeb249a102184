/// <summary>
/// Config-tagged component holding a single float Value.
/// </summary>
[Config]
public sealed class PlayerSphereRadiusComponent : Entitas.IComponent {

    public float Value;
}

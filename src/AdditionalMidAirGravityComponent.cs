/// <summary>
/// A Config-marked component carrying one float Value.
/// </summary>
[Config]
public sealed class AdditionalMidAirGravityComponent : Entitas.IComponent {

    public float Value;
}

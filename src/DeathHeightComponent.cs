/// <summary>
/// Config component with a float Value; Program sets -10, then -20.
/// </summary>
[Config]
public sealed class DeathHeightComponent : Entitas.IComponent {

    public float Value;
}

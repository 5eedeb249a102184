/// <summary>
/// Config-tagged component holding a single float Value.
/// </summary>
[Config]
public sealed class JumpEndOnStuckTimeoutComponent : Entitas.IComponent {

    public float Value;
}

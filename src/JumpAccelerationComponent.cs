/// <summary>
/// Config-tagged component holding a single Vector2 Value.
/// </summary>
[Config]
public sealed class JumpAccelerationComponent : Entitas.IComponent {

    public UnityEngine.Vector2 Value;
}

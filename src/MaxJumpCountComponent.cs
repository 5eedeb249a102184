/// <summary>
/// Config-tagged component holding a single int Value.
/// </summary>
[Config]
public sealed class MaxJumpCountComponent : Entitas.IComponent {

    public int Value;
}

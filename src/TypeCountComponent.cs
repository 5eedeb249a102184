/// <summary>
/// Config-tagged component holding a single int Value.
/// </summary>
[Config]
public sealed class TypeCountComponent : Entitas.IComponent {

    public int Value;
}

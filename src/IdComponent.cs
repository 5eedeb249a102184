/// <summary>
/// Component carrying a single int Value and nothing else.
/// </summary>
public sealed class IdComponent : Entitas.IComponent {

    public int Value;
}

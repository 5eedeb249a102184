/// <summary>
/// Component storing a single int Value and no other state.
/// </summary>
public sealed class PlatformTypeComponent : Entitas.IComponent {

    public int Value;
}

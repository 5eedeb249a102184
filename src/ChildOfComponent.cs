/// <summary>
/// Holds one int Value; Program looks entities up by it.
/// </summary>
public sealed class ChildOfComponent : Entitas.IComponent {

    public int Value;
}

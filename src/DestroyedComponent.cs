/// <summary>
/// A field-less flag at game index 6, toggled through isDestroyed.
/// </summary>
public sealed class DestroyedComponent : Entitas.IComponent {
}

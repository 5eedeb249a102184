/// <summary>
/// A field-less flag at game index 3; GameEntity shares one instance.
/// </summary>
public sealed class DeadComponent : Entitas.IComponent {
}

/// <summary>
/// Empty component, so its presence on an entity is the only information it carries.
/// </summary>
public sealed class PlayerComponent : Entitas.IComponent {
}

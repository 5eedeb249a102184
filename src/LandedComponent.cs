/// <summary>
/// Empty flag component; GameStateEntity.isLanded adds one shared instance of it.
/// </summary>
public sealed class LandedComponent : Entitas.IComponent {
}

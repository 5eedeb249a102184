/// <summary>
/// A field-less component; on a GameStateEntity it is set through isApplyJump.
/// </summary>
public sealed class ApplyJumpComponent : Entitas.IComponent {
}

/// <summary>
/// Listeners that ApplyJumpRemovedEventSystem calls when ApplyJump is removed from any entity.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ApplyJumpRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IApplyJumpRemovedListener> value;
}

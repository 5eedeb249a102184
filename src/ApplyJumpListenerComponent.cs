/// <summary>
/// Holds the IApplyJumpListener objects that ApplyJumpEventSystem notifies on ApplyJump added.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ApplyJumpListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IApplyJumpListener> value;
}

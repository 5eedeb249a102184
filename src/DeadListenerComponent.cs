/// <summary>
/// Per-entity listeners that DeadEventSystem calls when that entity gains Dead.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class DeadListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDeadListener> value;
}

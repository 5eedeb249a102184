/// <summary>
/// Per-entity listeners that DeadRemovedEventSystem calls once that entity loses Dead.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class DeadRemovedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDeadRemovedListener> value;
}

/// <summary>
/// Holds the IDestroyedListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class DestroyedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDestroyedListener> value;
}

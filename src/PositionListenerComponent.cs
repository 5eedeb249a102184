/// <summary>
/// Holds the IPositionListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PositionListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPositionListener> value;
}

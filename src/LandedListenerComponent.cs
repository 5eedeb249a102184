/// <summary>
/// Holds the ILandedListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class LandedListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<ILandedListener> value;
}

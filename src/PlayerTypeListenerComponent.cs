/// <summary>
/// Holds the IPlayerTypeListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PlayerTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPlayerTypeListener> value;
}

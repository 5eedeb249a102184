/// <summary>
/// Holds the IPlatformTypeListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PlatformTypeListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPlatformTypeListener> value;
}

/// <summary>
/// Holds the IPlayerListener objects registered on an entity, kept as a list.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class PlayerListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IPlayerListener> value;
}

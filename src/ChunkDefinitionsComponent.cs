/// <summary>
/// A Config-marked component whose Value is a ChunkDefinitions reference.
/// </summary>
[Config]
public sealed class ChunkDefinitionsComponent : Entitas.IComponent {

    public ChunkDefinitions Value;
}

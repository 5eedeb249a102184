/// <summary>
/// An empty class; ChunkDefinitionsComponent stores an instance of it.
/// </summary>
public class ChunkDefinitions {
}

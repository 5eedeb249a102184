/// <summary>
/// A Config-marked component holding a single float Value.
/// </summary>
[Config]
public sealed class ChunkCreationDistanceComponent : Entitas.IComponent {

    public float Value;
}

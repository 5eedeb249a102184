/// <summary>
/// A Config-marked component holding a single float Value.
/// </summary>
[Config]
public sealed class ChunkDestructionDistanceComponent : Entitas.IComponent {

    public float Value;
}

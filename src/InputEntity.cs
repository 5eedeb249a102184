/// <summary>
/// Entity type for the Input context, which has no component slots.
/// </summary>
public sealed class InputEntity : Entitas.Entity {
}

/// <summary>
/// Holds the int set by GameStateEntity.AddPlayerType and ReplacePlayerType.
/// </summary>
public sealed class PlayerTypeComponent : Entitas.IComponent {

    public int Value;
}

/// <summary>
/// An Entitas context for GameEntity with fifteen component slots from GameComponentsLookup,
/// creation indices starting at 0, and SafeAERC reference counting.
/// </summary>
public sealed class GameContext : Entitas.Context<GameEntity> {

    public GameContext()
        : base(
            GameComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Game",
                GameComponentsLookup.componentNames,
                GameComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity)
        ) {
    }
}

/// <summary>
/// Builds the GameState context with the seven slots from the lookup and creation indices starting
/// at 0, giving each entity a SafeAERC.
/// </summary>
public sealed class GameStateContext : Entitas.Context<GameStateEntity> {

    public GameStateContext()
        : base(
            GameStateComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "GameState",
                GameStateComponentsLookup.componentNames,
                GameStateComponentsLookup.componentTypes
            ),
            entity => new Entitas.SafeAERC(entity)
        ) {
    }
}

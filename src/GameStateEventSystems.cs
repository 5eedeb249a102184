/// <summary>
/// Bundles the four gameState event systems, run in order: ApplyJump, ApplyJumpRemoved, Landed,
/// PlayerType.
/// </summary>
public sealed class GameStateEventSystems : Feature {

    public GameStateEventSystems(Contexts contexts) {
        Add(new ApplyJumpEventSystem(contexts));
        Add(new ApplyJumpRemovedEventSystem(contexts));
        Add(new LandedEventSystem(contexts));
        Add(new PlayerTypeEventSystem(contexts));
    }
}

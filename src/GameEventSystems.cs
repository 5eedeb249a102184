/// <summary>
/// Bundles the game context's seven event systems into one Feature; they are added, and so run, in
/// this order, from Color through Position.
/// </summary>
public sealed class GameEventSystems : Feature {

    public GameEventSystems(Contexts contexts) {
        Add(new ColorEventSystem(contexts));
        Add(new DeadEventSystem(contexts));
        Add(new DeadRemovedEventSystem(contexts));
        Add(new DestroyedEventSystem(contexts));
        Add(new PlatformTypeEventSystem(contexts));
        Add(new PlayerEventSystem(contexts));
        Add(new PositionEventSystem(contexts));
    }
}

/*
 * Drives the generated event systems and checks, by the strings a Recorder collects, which
 * listeners hear which changes and in what order. Changes are delivered only when Execute runs on
 * a systems object, so each test makes changes, calls Execute and then compares the recorded
 * calls. Some events reach only the listeners of the changed entity, while others reach every
 * entity that registered for them.
 */
using UnityEngine;
using Xunit;

public class EventSystemTests {

    /// <summary>
    /// xUnit builds a new instance of this class for each test, so every test starts with empty
    /// contexts and an empty recorder.
    /// </summary>
    readonly Contexts _contexts = new Contexts();
    readonly Recorder _recorder = new Recorder();

    [Fact]
    public void DeathHeightListenerHearsSetAndReplaceUntilRemoved() {
        var systems = new ConfigEventSystems(_contexts);
        var entity = _contexts.config.SetDeathHeight(-5f);
        // The listener is added after the value was set, yet it still hears -5, because delivery
        // waits for Execute.
        entity.AddDeathHeightListener(_recorder);
        systems.Execute();
        _contexts.config.ReplaceDeathHeight(-9f);
        systems.Execute();

        entity.RemoveDeathHeightListener(_recorder);
        Assert.False(entity.hasDeathHeightListener);
        // After the listener is removed this change reaches no one, so only two calls are
        // expected.
        _contexts.config.ReplaceDeathHeight(-11f);
        systems.Execute();

        Assert.Equal(new[] { "DeathHeight -5", "DeathHeight -9" }, _recorder.calls);
    }

    [Fact]
    public void GameValuesReachOnlyTheChangedEntitysListeners() {
        var systems = new GameEventSystems(_contexts);
        var heard = _contexts.game.CreateEntity();
        var other = _contexts.game.CreateEntity();
        var otherRecorder = new Recorder();
        heard.AddColorListener(_recorder);
        heard.AddPositionListener(_recorder);
        heard.AddPlatformTypeListener(_recorder);
        heard.AddDeadListener(_recorder);
        heard.AddDeadRemovedListener(_recorder);
        heard.AddDestroyedListener(_recorder);
        other.AddColorListener(otherRecorder);
        other.AddDeadListener(otherRecorder);

        heard.AddColor(new Color(1f, 0f, 0f));
        heard.AddPosition(new Vector2(1f, 2f));
        heard.AddPlatformType(3);
        heard.isDead = true;
        // Within one Execute the calls do not follow the order of the changes: Position was added
        // before Dead but is heard after it.
        systems.Execute();
        heard.ReplaceColor(new Color(0f, 1f, 0f));
        heard.ReplacePosition(new Vector2(4f, 5f));
        heard.isDead = false;
        heard.isDestroyed = true;
        systems.Execute();
        // The third Execute has no new changes and adds nothing, and PlatformType, unchanged since
        // the first run, is not heard again.
        systems.Execute();

        Assert.Equal(new[] {
            "Color Entity_0 RGBA(1, 0, 0, 1)", "Dead Entity_0", "PlatformType Entity_0 3", "Position Entity_0 (1, 2)",
            "Color Entity_0 RGBA(0, 1, 0, 1)", "DeadRemoved Entity_0", "Destroyed Entity_0", "Position Entity_0 (4, 5)"
        }, _recorder.calls);
        // Color and Dead changes on one entity reach only that entity's own listeners.
        Assert.Empty(otherRecorder.calls);
    }

    [Fact]
    public void PlayerReachesEveryPlayerListenerEntity() {
        var systems = new GameEventSystems(_contexts);
        var otherRecorder = new Recorder();
        _contexts.game.CreateEntity().AddPlayerListener(_recorder);
        _contexts.game.CreateEntity().AddPlayerListener(otherRecorder);

        // Entity_2 is the third entity created in this context, and both listener entities hear
        // it.
        _contexts.game.CreateEntity().isPlayer = true;
        systems.Execute();

        Assert.Equal(new[] { "Player Entity_2" }, _recorder.calls);
        Assert.Equal(new[] { "Player Entity_2" }, otherRecorder.calls);
    }

    [Fact]
    public void GameStateEventsReachEveryListenerEntity() {
        var systems = new GameStateEventSystems(_contexts);
        var otherRecorder = new Recorder();
        var listener = _contexts.gameState.CreateEntity();
        listener.AddApplyJumpListener(_recorder);
        listener.AddApplyJumpRemovedListener(_recorder);
        listener.AddLandedListener(_recorder);
        listener.AddPlayerTypeListener(_recorder);
        // This second listener registered only for Landed, so it hears nothing else.
        _contexts.gameState.CreateEntity().AddLandedListener(otherRecorder);

        var state = _contexts.gameState.CreateEntity();
        state.isApplyJump = true;
        state.AddPlayerType(1);
        systems.Execute();
        state.isApplyJump = false;
        state.isLanded = true;
        state.ReplacePlayerType(0);
        systems.Execute();

        Assert.Equal(new[] {
            "ApplyJump Entity_2", "PlayerType Entity_2 1",
            "ApplyJumpRemoved Entity_2", "Landed Entity_2", "PlayerType Entity_2 0"
        }, _recorder.calls);
        Assert.Equal(new[] { "Landed Entity_2" }, otherRecorder.calls);
    }

    [Fact]
    public void ApplyJumpRemovedAndAddedAgainBeforeExecuteIsNotHeardAsRemoved() {
        var systems = new GameStateEventSystems(_contexts);
        var listener = _contexts.gameState.CreateEntity();
        listener.AddApplyJumpRemovedListener(_recorder);
        var state = _contexts.gameState.CreateEntity();
        state.isApplyJump = true;
        // The first run records nothing, because the listener entity registered only for removals.
        systems.Execute();

        // ApplyJump goes off and back on between runs; by the second Execute the entity holds it
        // again, and no removal is expected.
        state.isApplyJump = false;
        state.isApplyJump = true;
        systems.Execute();

        Assert.Empty(_recorder.calls);
    }
}

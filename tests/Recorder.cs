/*
 * Implements every listed listener interface with a method that appends one string to a shared
 * list. The string is the event name followed by the entity and its value, where there is one.
 * Tests then compare whole event sequences as plain strings.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A listener for every event, which writes down each call it hears.
/// </summary>
public sealed class Recorder : IColorListener, IPositionListener, IPlatformTypeListener, IDeadListener, IDeadRemovedListener,
    IDestroyedListener, IPlayerListener, IApplyJumpListener, IApplyJumpRemovedListener, ILandedListener, IPlayerTypeListener,
    IDeathHeightListener {

    /// <summary>
    /// Entries keep the order in which the calls arrive and are never cleared, so one recorder
    /// collects everything it hears for as long as it is registered.
    /// </summary>
    public readonly List<string> calls = new List<string>();

    public void OnColor(GameEntity entity, Color Value) { calls.Add("Color " + entity + " " + Value); }
    public void OnPosition(GameEntity entity, Vector2 Value) { calls.Add("Position " + entity + " " + Value); }
    public void OnPlatformType(GameEntity entity, int Value) { calls.Add("PlatformType " + entity + " " + Value); }
    public void OnDead(GameEntity entity) { calls.Add("Dead " + entity); }
    public void OnDeadRemoved(GameEntity entity) { calls.Add("DeadRemoved " + entity); }
    public void OnDestroyed(GameEntity entity) { calls.Add("Destroyed " + entity); }
    public void OnPlayer(GameEntity entity) { calls.Add("Player " + entity); }
    /// <summary>
    /// Game-state events pass a GameStateEntity rather than a GameEntity, but they go into the same
    /// list, so tests can assert the order of events across contexts.
    /// </summary>
    public void OnApplyJump(GameStateEntity entity) { calls.Add("ApplyJump " + entity); }
    public void OnApplyJumpRemoved(GameStateEntity entity) { calls.Add("ApplyJumpRemoved " + entity); }
    public void OnLanded(GameStateEntity entity) { calls.Add("Landed " + entity); }
    public void OnPlayerType(GameStateEntity entity, int Value) { calls.Add("PlayerType " + entity + " " + Value); }
    /// <summary>
    /// Unlike every other entry, this one leaves out the entity, so expected strings for it hold
    /// only the event name and the value.
    /// </summary>
    public void OnDeathHeight(ConfigEntity entity, float Value) { calls.Add("DeathHeight " + Value); }
}

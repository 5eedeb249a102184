/*
 * Implements twelve listener interfaces by writing one indented console line per callback. Each
 * line holds the callback's name, the entity and, for callbacks that carry one, the new value. It
 * keeps no state, so one instance can be registered on many entities, as Program does. Most
 * callbacks receive a GameEntity; ApplyJump, ApplyJumpRemoved, Landed and PlayerType receive a
 * GameStateEntity, and DeathHeight receives a ConfigEntity.
 */
using System;
using UnityEngine;

/// <summary>
/// The example's own listener: prints each call it hears.
/// </summary>
public sealed class Printer : IColorListener, IPositionListener, IPlatformTypeListener, IDeadListener, IDeadRemovedListener,
    IDestroyedListener, IPlayerListener, IApplyJumpListener, IApplyJumpRemovedListener, ILandedListener, IPlayerTypeListener,
    IDeathHeightListener {

    /// <summary>
    /// String concatenation calls ToString on entity and Value, so the printed text is whatever
    /// those types produce.
    /// </summary>
    public void OnColor(GameEntity entity, Color Value) { Console.WriteLine("  OnColor " + entity + " " + Value); }
    public void OnPosition(GameEntity entity, Vector2 Value) { Console.WriteLine("  OnPosition " + entity + " " + Value); }
    public void OnPlatformType(GameEntity entity, int Value) { Console.WriteLine("  OnPlatformType " + entity + " " + Value); }
    public void OnDead(GameEntity entity) { Console.WriteLine("  OnDead " + entity); }
    public void OnDeadRemoved(GameEntity entity) { Console.WriteLine("  OnDeadRemoved " + entity); }
    public void OnDestroyed(GameEntity entity) { Console.WriteLine("  OnDestroyed " + entity); }
    public void OnPlayer(GameEntity entity) { Console.WriteLine("  OnPlayer " + entity); }
    public void OnApplyJump(GameStateEntity entity) { Console.WriteLine("  OnApplyJump " + entity); }
    public void OnApplyJumpRemoved(GameStateEntity entity) { Console.WriteLine("  OnApplyJumpRemoved " + entity); }
    public void OnLanded(GameStateEntity entity) { Console.WriteLine("  OnLanded " + entity); }
    public void OnPlayerType(GameStateEntity entity, int Value) { Console.WriteLine("  OnPlayerType " + entity + " " + Value); }
    public void OnDeathHeight(ConfigEntity entity, float Value) { Console.WriteLine("  OnDeathHeight " + entity + " " + Value); }
}

/// <summary>
/// Typed accessors over Entitas's index-based component storage for every Game component. Each
/// value component gets a getter, a has check, and Add, Replace and Remove methods that take their
/// index from GameComponentsLookup. Each flag component gets a bool property backed by one shared
/// instance. Listener components also get per-listener Add and Remove methods that edit the stored
/// list and put it back with Replace. Add expects the component to be absent, Replace works either
/// way, and Remove expects it to be present.
/// </summary>
public sealed class GameEntity : Entitas.Entity {

    /// <summary>
    /// Casts whatever sits at the ChildOf index, so check hasChildOf first because the entity may
    /// not carry it.
    /// </summary>
    public ChildOfComponent childOf { get { return (ChildOfComponent)GetComponent(GameComponentsLookup.ChildOf); } }
    public bool hasChildOf { get { return HasComponent(GameComponentsLookup.ChildOf); } }

    /// <summary>
    /// CreateComponent may hand back a reused instance, so Value is overwritten before the
    /// component is attached. AddComponent is for an entity that does not yet have ChildOf.
    /// </summary>
    public void AddChildOf(int newValue) {
        var index = GameComponentsLookup.ChildOf;
        var component = CreateComponent<ChildOfComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a new component instead of editing the current one, so ReplaceComponent gets a
    /// distinct instance; the entity may also lack ChildOf beforehand.
    /// </summary>
    public void ReplaceChildOf(int newValue) {
        var index = GameComponentsLookup.ChildOf;
        var component = CreateComponent<ChildOfComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Expects ChildOf to be present.
    /// </summary>
    public void RemoveChildOf() {
        RemoveComponent(GameComponentsLookup.ChildOf);
    }

    /// <summary>
    /// Writing color.Value directly changes the stored component without a Replace call.
    /// </summary>
    public ColorComponent color { get { return (ColorComponent)GetComponent(GameComponentsLookup.Color); } }
    public bool hasColor { get { return HasComponent(GameComponentsLookup.Color); } }

    public void AddColor(UnityEngine.Color newValue) {
        var index = GameComponentsLookup.Color;
        var component = CreateComponent<ColorComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceColor(UnityEngine.Color newValue) {
        var index = GameComponentsLookup.Color;
        var component = CreateComponent<ColorComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveColor() {
        RemoveComponent(GameComponentsLookup.Color);
    }

    /// <summary>
    /// Listener components keep their list in a lowercase value field, held by reference.
    /// </summary>
    public ColorListenerComponent colorListener { get { return (ColorListenerComponent)GetComponent(GameComponentsLookup.ColorListener); } }
    public bool hasColorListener { get { return HasComponent(GameComponentsLookup.ColorListener); } }

    /// <summary>
    /// Stores the given list itself, not a copy, so later edits to that list show through the
    /// component.
    /// </summary>
    public void AddColorListener(System.Collections.Generic.List<IColorListener> newValue) {
        var index = GameComponentsLookup.ColorListener;
        var component = CreateComponent<ColorListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceColorListener(System.Collections.Generic.List<IColorListener> newValue) {
        var index = GameComponentsLookup.ColorListener;
        var component = CreateComponent<ColorListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveColorListener() {
        RemoveComponent(GameComponentsLookup.ColorListener);
    }

    /// <summary>
    /// Reuses the stored list when there is one and otherwise starts a new one, then puts it back
    /// with Replace, so this also works for the first listener. Example: the first call makes
    /// [printer] and adds the component; a second call with another listener gives [printer, other]
    /// and replaces it.
    /// </summary>
    public void AddColorListener(IColorListener value) {
        var list = hasColorListener
            ? colorListener.value
            : new System.Collections.Generic.List<IColorListener>();
        // There is no duplicate check, so adding the same listener twice leaves it in the list
        // twice.
        list.Add(value);
        // Uses Replace rather than Add because from the second call on the component already
        // exists, and Add would fail.
        ReplaceColorListener(list);
    }

    /// <summary>
    /// Requires the ColorListener component, since it reads colorListener.value directly. If the
    /// removal empties the list, the component is dropped, unless removeComponentWhenEmpty is
    /// false; then an empty list stays attached.
    /// </summary>
    public void RemoveColorListener(IColorListener value, bool removeComponentWhenEmpty = true) {
        var list = colorListener.value;
        // List.Remove takes out only the first match and does nothing if value is absent; the
        // component is still replaced below.
        list.Remove(value);
        // Example: [printer] minus printer gives Count 0, so the component is removed; [printer,
        // other] minus printer gives Count 1, so it is replaced.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveColorListener();
        } else {
            ReplaceColorListener(list);
        }
    }

    /// <summary>
    /// One static instance serves every entity, because the flag has no fields that could differ.
    /// </summary>
    static readonly DeadComponent deadComponent = new DeadComponent();

    public bool isDead {
        get { return HasComponent(GameComponentsLookup.Dead); }
        set {
            // Skips no-op changes, so AddComponent never runs when Dead is already present and
            // RemoveComponent never runs when it is absent.
            if (value != isDead) {
                var index = GameComponentsLookup.Dead;
                if (value) {
                    AddComponent(index, deadComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public DeadListenerComponent deadListener { get { return (DeadListenerComponent)GetComponent(GameComponentsLookup.DeadListener); } }
    public bool hasDeadListener { get { return HasComponent(GameComponentsLookup.DeadListener); } }

    public void AddDeadListener(System.Collections.Generic.List<IDeadListener> newValue) {
        var index = GameComponentsLookup.DeadListener;
        var component = CreateComponent<DeadListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDeadListener(System.Collections.Generic.List<IDeadListener> newValue) {
        var index = GameComponentsLookup.DeadListener;
        var component = CreateComponent<DeadListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDeadListener() {
        RemoveComponent(GameComponentsLookup.DeadListener);
    }

    /// <summary>
    /// Same list reuse as AddColorListener: the first call creates the list, and later calls append
    /// to the stored one.
    /// </summary>
    public void AddDeadListener(IDeadListener value) {
        var list = hasDeadListener
            ? deadListener.value
            : new System.Collections.Generic.List<IDeadListener>();
        list.Add(value);
        ReplaceDeadListener(list);
    }

    /// <summary>
    /// Requires DeadListener; with the default flag, a list left empty removes the component.
    /// </summary>
    public void RemoveDeadListener(IDeadListener value, bool removeComponentWhenEmpty = true) {
        var list = deadListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDeadListener();
        } else {
            ReplaceDeadListener(list);
        }
    }

    public DeadRemovedListenerComponent deadRemovedListener { get { return (DeadRemovedListenerComponent)GetComponent(GameComponentsLookup.DeadRemovedListener); } }
    public bool hasDeadRemovedListener { get { return HasComponent(GameComponentsLookup.DeadRemovedListener); } }

    /// <summary>
    /// Attaches a new component holding the caller's list; use the Replace form if
    /// DeadRemovedListener may already exist.
    /// </summary>
    public void AddDeadRemovedListener(System.Collections.Generic.List<IDeadRemovedListener> newValue) {
        var index = GameComponentsLookup.DeadRemovedListener;
        var component = CreateComponent<DeadRemovedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDeadRemovedListener(System.Collections.Generic.List<IDeadRemovedListener> newValue) {
        var index = GameComponentsLookup.DeadRemovedListener;
        var component = CreateComponent<DeadRemovedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDeadRemovedListener() {
        RemoveComponent(GameComponentsLookup.DeadRemovedListener);
    }

    /// <summary>
    /// Appends and then calls Replace, so repeated registration works without checking
    /// hasDeadRemovedListener first.
    /// </summary>
    public void AddDeadRemovedListener(IDeadRemovedListener value) {
        var list = hasDeadRemovedListener
            ? deadRemovedListener.value
            : new System.Collections.Generic.List<IDeadRemovedListener>();
        list.Add(value);
        ReplaceDeadRemovedListener(list);
    }

    /// <summary>
    /// Passing false keeps the component with an empty list after the last listener is removed.
    /// </summary>
    public void RemoveDeadRemovedListener(IDeadRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = deadRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDeadRemovedListener();
        } else {
            ReplaceDeadRemovedListener(list);
        }
    }

    /// <summary>
    /// The shared Destroyed flag instance, attached by reference to every entity that sets
    /// isDestroyed.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();

    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            // Setting true twice adds the flag only once, and setting false on an entity without
            // the flag does nothing.
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    AddComponent(index, destroyedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public DestroyedListenerComponent destroyedListener { get { return (DestroyedListenerComponent)GetComponent(GameComponentsLookup.DestroyedListener); } }
    public bool hasDestroyedListener { get { return HasComponent(GameComponentsLookup.DestroyedListener); } }

    /// <summary>
    /// Adds DestroyedListener with the given list; the list is not copied.
    /// </summary>
    public void AddDestroyedListener(System.Collections.Generic.List<IDestroyedListener> newValue) {
        var index = GameComponentsLookup.DestroyedListener;
        var component = CreateComponent<DestroyedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceDestroyedListener(System.Collections.Generic.List<IDestroyedListener> newValue) {
        var index = GameComponentsLookup.DestroyedListener;
        var component = CreateComponent<DestroyedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveDestroyedListener() {
        RemoveComponent(GameComponentsLookup.DestroyedListener);
    }

    /// <summary>
    /// Because the stored list is edited in place, a list passed earlier to the list overload also
    /// gains the new listener.
    /// </summary>
    public void AddDestroyedListener(IDestroyedListener value) {
        var list = hasDestroyedListener
            ? destroyedListener.value
            : new System.Collections.Generic.List<IDestroyedListener>();
        list.Add(value);
        ReplaceDestroyedListener(list);
    }

    /// <summary>
    /// Same removal rules as the other listener types: it needs the component and drops it when the
    /// list empties, unless told not to.
    /// </summary>
    public void RemoveDestroyedListener(IDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var list = destroyedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveDestroyedListener();
        } else {
            ReplaceDestroyedListener(list);
        }
    }

    /// <summary>
    /// Id is a plain int, and nothing here stops two entities from sharing the same value.
    /// </summary>
    public IdComponent id { get { return (IdComponent)GetComponent(GameComponentsLookup.Id); } }
    public bool hasId { get { return HasComponent(GameComponentsLookup.Id); } }

    public void AddId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = CreateComponent<IdComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceId also adds Id when the entity has none.
    /// </summary>
    public void ReplaceId(int newValue) {
        var index = GameComponentsLookup.Id;
        var component = CreateComponent<IdComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveId() {
        RemoveComponent(GameComponentsLookup.Id);
    }

    public PlatformTypeComponent platformType { get { return (PlatformTypeComponent)GetComponent(GameComponentsLookup.PlatformType); } }
    public bool hasPlatformType { get { return HasComponent(GameComponentsLookup.PlatformType); } }

    /// <summary>
    /// Stores an int, so enum values such as Program's team flags are cast before the call.
    /// </summary>
    public void AddPlatformType(int newValue) {
        var index = GameComponentsLookup.PlatformType;
        var component = CreateComponent<PlatformTypeComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlatformType(int newValue) {
        var index = GameComponentsLookup.PlatformType;
        var component = CreateComponent<PlatformTypeComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlatformType() {
        RemoveComponent(GameComponentsLookup.PlatformType);
    }

    public PlatformTypeListenerComponent platformTypeListener { get { return (PlatformTypeListenerComponent)GetComponent(GameComponentsLookup.PlatformTypeListener); } }
    public bool hasPlatformTypeListener { get { return HasComponent(GameComponentsLookup.PlatformTypeListener); } }

    public void AddPlatformTypeListener(System.Collections.Generic.List<IPlatformTypeListener> newValue) {
        var index = GameComponentsLookup.PlatformTypeListener;
        var component = CreateComponent<PlatformTypeListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlatformTypeListener(System.Collections.Generic.List<IPlatformTypeListener> newValue) {
        var index = GameComponentsLookup.PlatformTypeListener;
        var component = CreateComponent<PlatformTypeListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlatformTypeListener() {
        RemoveComponent(GameComponentsLookup.PlatformTypeListener);
    }

    /// <summary>
    /// Same append-then-Replace pattern, applied to platform type listeners.
    /// </summary>
    public void AddPlatformTypeListener(IPlatformTypeListener value) {
        var list = hasPlatformTypeListener
            ? platformTypeListener.value
            : new System.Collections.Generic.List<IPlatformTypeListener>();
        list.Add(value);
        ReplacePlatformTypeListener(list);
    }

    /// <summary>
    /// Reads platformTypeListener.value without a check, so call it only when the component is
    /// present.
    /// </summary>
    public void RemovePlatformTypeListener(IPlatformTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = platformTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePlatformTypeListener();
        } else {
            ReplacePlatformTypeListener(list);
        }
    }

    /// <summary>
    /// The shared Player flag instance; isPlayer adds it and removes it by index.
    /// </summary>
    static readonly PlayerComponent playerComponent = new PlayerComponent();

    public bool isPlayer {
        get { return HasComponent(GameComponentsLookup.Player); }
        set {
            // Compares against the current state first, so repeated sets cause no change.
            if (value != isPlayer) {
                var index = GameComponentsLookup.Player;
                if (value) {
                    AddComponent(index, playerComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public PlayerListenerComponent playerListener { get { return (PlayerListenerComponent)GetComponent(GameComponentsLookup.PlayerListener); } }
    public bool hasPlayerListener { get { return HasComponent(GameComponentsLookup.PlayerListener); } }

    public void AddPlayerListener(System.Collections.Generic.List<IPlayerListener> newValue) {
        var index = GameComponentsLookup.PlayerListener;
        var component = CreateComponent<PlayerListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerListener(System.Collections.Generic.List<IPlayerListener> newValue) {
        var index = GameComponentsLookup.PlayerListener;
        var component = CreateComponent<PlayerListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerListener() {
        RemoveComponent(GameComponentsLookup.PlayerListener);
    }

    /// <summary>
    /// Player listeners use the same reuse-or-create list logic as the other listener types.
    /// </summary>
    public void AddPlayerListener(IPlayerListener value) {
        var list = hasPlayerListener
            ? playerListener.value
            : new System.Collections.Generic.List<IPlayerListener>();
        list.Add(value);
        ReplacePlayerListener(list);
    }

    /// <summary>
    /// With removeComponentWhenEmpty true, the last removal drops PlayerListener instead of leaving
    /// an empty list.
    /// </summary>
    public void RemovePlayerListener(IPlayerListener value, bool removeComponentWhenEmpty = true) {
        var list = playerListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePlayerListener();
        } else {
            ReplacePlayerListener(list);
        }
    }

    public PositionComponent position { get { return (PositionComponent)GetComponent(GameComponentsLookup.Position); } }
    public bool hasPosition { get { return HasComponent(GameComponentsLookup.Position); } }

    /// <summary>
    /// Position holds a Vector2; AddPosition expects the entity to lack one, as in Program's first
    /// use before it calls ReplacePosition.
    /// </summary>
    public void AddPosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = CreateComponent<PositionComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Program calls this with (2, 3) after AddPosition set (0, 1), and the new component takes the
    /// slot at index 13.
    /// </summary>
    public void ReplacePosition(UnityEngine.Vector2 newValue) {
        var index = GameComponentsLookup.Position;
        var component = CreateComponent<PositionComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePosition() {
        RemoveComponent(GameComponentsLookup.Position);
    }

    public PositionListenerComponent positionListener { get { return (PositionListenerComponent)GetComponent(GameComponentsLookup.PositionListener); } }
    public bool hasPositionListener { get { return HasComponent(GameComponentsLookup.PositionListener); } }

    public void AddPositionListener(System.Collections.Generic.List<IPositionListener> newValue) {
        var index = GameComponentsLookup.PositionListener;
        var component = CreateComponent<PositionListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePositionListener(System.Collections.Generic.List<IPositionListener> newValue) {
        var index = GameComponentsLookup.PositionListener;
        var component = CreateComponent<PositionListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePositionListener() {
        RemoveComponent(GameComponentsLookup.PositionListener);
    }

    /// <summary>
    /// Appends value to the existing list or to a new one, then replaces the component.
    /// </summary>
    public void AddPositionListener(IPositionListener value) {
        var list = hasPositionListener
            ? positionListener.value
            : new System.Collections.Generic.List<IPositionListener>();
        list.Add(value);
        ReplacePositionListener(list);
    }

    /// <summary>
    /// Reads the list, removes value, and then either drops the component or replaces it.
    /// </summary>
    public void RemovePositionListener(IPositionListener value, bool removeComponentWhenEmpty = true) {
        var list = positionListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePositionListener();
        } else {
            ReplacePositionListener(list);
        }
    }
}

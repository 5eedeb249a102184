/// <summary>
/// Adds typed accessors to GameStateEntity over the slot numbers in GameStateComponentsLookup.
/// ApplyJump and Landed are flags, and their boolean properties set them by adding or removing a
/// shared static component. PlayerType stores an int through Add, Replace and Remove. Each of the
/// three listener components wraps a list of callbacks. Its single-listener Add and Remove
/// overloads edit that list and then store it again through Replace, or drop the component, so each
/// change of membership raises an entity event.
/// </summary>
public sealed class GameStateEntity : Entitas.Entity {

    /// <summary>
    /// One static instance is shared by every entity whose ApplyJump flag is set; the setter adds
    /// this object rather than a new one.
    /// </summary>
    static readonly ApplyJumpComponent applyJumpComponent = new ApplyJumpComponent();

    public bool isApplyJump {
        get { return HasComponent(GameStateComponentsLookup.ApplyJump); }
        set {
            // Only a real change reaches Add or Remove. Setting true on an entity that already has
            // the flag would otherwise make AddComponent throw, and setting false twice would make
            // the removal fail on an empty slot.
            if (value != isApplyJump) {
                var index = GameStateComponentsLookup.ApplyJump;
                if (value) {
                    AddComponent(index, applyJumpComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Throws through GetComponent when the slot is empty, so read hasApplyJumpListener first.
    /// </summary>
    public ApplyJumpListenerComponent applyJumpListener { get { return (ApplyJumpListenerComponent)GetComponent(GameStateComponentsLookup.ApplyJumpListener); } }
    public bool hasApplyJumpListener { get { return HasComponent(GameStateComponentsLookup.ApplyJumpListener); } }

    /// <summary>
    /// Throws if the component is already present; the Replace form below adds or replaces as
    /// needed.
    /// </summary>
    public void AddApplyJumpListener(System.Collections.Generic.List<IApplyJumpListener> newValue) {
        var index = GameStateComponentsLookup.ApplyJumpListener;
        var component = CreateComponent<ApplyJumpListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The component keeps a reference to newValue, not a copy, so later edits to that list change
    /// the stored listeners without raising any component event.
    /// </summary>
    public void ReplaceApplyJumpListener(System.Collections.Generic.List<IApplyJumpListener> newValue) {
        var index = GameStateComponentsLookup.ApplyJumpListener;
        var component = CreateComponent<ApplyJumpListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveApplyJumpListener() {
        RemoveComponent(GameStateComponentsLookup.ApplyJumpListener);
    }

    /// <summary>
    /// Edits the current list in place, then stores it again in a new component so the change shows
    /// up as a replace. On an entity without listeners a new list is made, and ReplaceComponent
    /// falls back to an add. The same listener passed twice is stored twice.
    /// </summary>
    public void AddApplyJumpListener(IApplyJumpListener value) {
        var list = hasApplyJumpListener
            ? applyJumpListener.value
            : new System.Collections.Generic.List<IApplyJumpListener>();
        list.Add(value);
        ReplaceApplyJumpListener(list);
    }

    /// <summary>
    /// Reads applyJumpListener first, so it throws when the entity has no listener component.
    /// List.Remove drops only the first equal entry and does nothing when the listener is absent.
    /// Example: removing the only listener leaves Count 0, so with the default flag the component
    /// is removed, while passing false keeps an empty list attached.
    /// </summary>
    public void RemoveApplyJumpListener(IApplyJumpListener value, bool removeComponentWhenEmpty = true) {
        var list = applyJumpListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveApplyJumpListener();
        } else {
            ReplaceApplyJumpListener(list);
        }
    }

    public ApplyJumpRemovedListenerComponent applyJumpRemovedListener { get { return (ApplyJumpRemovedListenerComponent)GetComponent(GameStateComponentsLookup.ApplyJumpRemovedListener); } }
    public bool hasApplyJumpRemovedListener { get { return HasComponent(GameStateComponentsLookup.ApplyJumpRemovedListener); } }

    public void AddApplyJumpRemovedListener(System.Collections.Generic.List<IApplyJumpRemovedListener> newValue) {
        var index = GameStateComponentsLookup.ApplyJumpRemovedListener;
        var component = CreateComponent<ApplyJumpRemovedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceApplyJumpRemovedListener(System.Collections.Generic.List<IApplyJumpRemovedListener> newValue) {
        var index = GameStateComponentsLookup.ApplyJumpRemovedListener;
        var component = CreateComponent<ApplyJumpRemovedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveApplyJumpRemovedListener() {
        RemoveComponent(GameStateComponentsLookup.ApplyJumpRemovedListener);
    }

    /// <summary>
    /// Same add-in-place-then-replace steps as AddApplyJumpListener, applied to the
    /// removed-listener list in slot 2.
    /// </summary>
    public void AddApplyJumpRemovedListener(IApplyJumpRemovedListener value) {
        var list = hasApplyJumpRemovedListener
            ? applyJumpRemovedListener.value
            : new System.Collections.Generic.List<IApplyJumpRemovedListener>();
        list.Add(value);
        ReplaceApplyJumpRemovedListener(list);
    }

    /// <summary>
    /// Throws without the component; an emptied list removes the component only while
    /// removeComponentWhenEmpty is true.
    /// </summary>
    public void RemoveApplyJumpRemovedListener(IApplyJumpRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = applyJumpRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveApplyJumpRemovedListener();
        } else {
            ReplaceApplyJumpRemovedListener(list);
        }
    }

    /// <summary>
    /// Shared by all entities that carry the Landed flag, in the same way as applyJumpComponent.
    /// </summary>
    static readonly LandedComponent landedComponent = new LandedComponent();

    /// <summary>
    /// The change check keeps repeated assignments from adding the component twice or removing one
    /// that is absent.
    /// </summary>
    public bool isLanded {
        get { return HasComponent(GameStateComponentsLookup.Landed); }
        set {
            if (value != isLanded) {
                var index = GameStateComponentsLookup.Landed;
                if (value) {
                    AddComponent(index, landedComponent);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public LandedListenerComponent landedListener { get { return (LandedListenerComponent)GetComponent(GameStateComponentsLookup.LandedListener); } }
    public bool hasLandedListener { get { return HasComponent(GameStateComponentsLookup.LandedListener); } }

    public void AddLandedListener(System.Collections.Generic.List<ILandedListener> newValue) {
        var index = GameStateComponentsLookup.LandedListener;
        var component = CreateComponent<LandedListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLandedListener(System.Collections.Generic.List<ILandedListener> newValue) {
        var index = GameStateComponentsLookup.LandedListener;
        var component = CreateComponent<LandedListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLandedListener() {
        RemoveComponent(GameStateComponentsLookup.LandedListener);
    }

    /// <summary>
    /// A listener added here goes to the end of the list, after the earlier ones.
    /// </summary>
    public void AddLandedListener(ILandedListener value) {
        var list = hasLandedListener
            ? landedListener.value
            : new System.Collections.Generic.List<ILandedListener>();
        list.Add(value);
        ReplaceLandedListener(list);
    }

    /// <summary>
    /// Fails when no LandedListener exists; by default slot 4 is removed once its list is empty.
    /// </summary>
    public void RemoveLandedListener(ILandedListener value, bool removeComponentWhenEmpty = true) {
        var list = landedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveLandedListener();
        } else {
            ReplaceLandedListener(list);
        }
    }

    public PlayerTypeComponent playerType { get { return (PlayerTypeComponent)GetComponent(GameStateComponentsLookup.PlayerType); } }
    public bool hasPlayerType { get { return HasComponent(GameStateComponentsLookup.PlayerType); } }

    /// <summary>
    /// AddPlayerType(2) throws if a PlayerType is already present. ReplacePlayerType(2) stores 2
    /// either way, reporting a replace when one existed and an add otherwise.
    /// </summary>
    public void AddPlayerType(int newValue) {
        var index = GameStateComponentsLookup.PlayerType;
        var component = CreateComponent<PlayerTypeComponent>(index);
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerType(int newValue) {
        var index = GameStateComponentsLookup.PlayerType;
        var component = CreateComponent<PlayerTypeComponent>(index);
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws when there is no PlayerType to remove.
    /// </summary>
    public void RemovePlayerType() {
        RemoveComponent(GameStateComponentsLookup.PlayerType);
    }

    public PlayerTypeListenerComponent playerTypeListener { get { return (PlayerTypeListenerComponent)GetComponent(GameStateComponentsLookup.PlayerTypeListener); } }
    public bool hasPlayerTypeListener { get { return HasComponent(GameStateComponentsLookup.PlayerTypeListener); } }

    public void AddPlayerTypeListener(System.Collections.Generic.List<IPlayerTypeListener> newValue) {
        var index = GameStateComponentsLookup.PlayerTypeListener;
        var component = CreateComponent<PlayerTypeListenerComponent>(index);
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePlayerTypeListener(System.Collections.Generic.List<IPlayerTypeListener> newValue) {
        var index = GameStateComponentsLookup.PlayerTypeListener;
        var component = CreateComponent<PlayerTypeListenerComponent>(index);
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePlayerTypeListener() {
        RemoveComponent(GameStateComponentsLookup.PlayerTypeListener);
    }

    /// <summary>
    /// Appends and stores the list again, creating it when slot 6 is still empty.
    /// </summary>
    public void AddPlayerTypeListener(IPlayerTypeListener value) {
        var list = hasPlayerTypeListener
            ? playerTypeListener.value
            : new System.Collections.Generic.List<IPlayerTypeListener>();
        list.Add(value);
        ReplacePlayerTypeListener(list);
    }

    /// <summary>
    /// Needs an existing PlayerTypeListener; the empty-list rule works the same as in
    /// RemoveApplyJumpListener.
    /// </summary>
    public void RemovePlayerTypeListener(IPlayerTypeListener value, bool removeComponentWhenEmpty = true) {
        var list = playerTypeListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemovePlayerTypeListener();
        } else {
            ReplacePlayerTypeListener(list);
        }
    }
}

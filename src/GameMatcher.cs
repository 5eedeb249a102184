/// <summary>
/// Builds Entitas matchers for Game entities. Four static methods forward to
/// Matcher&lt;GameEntity&gt;.AllOf and AnyOf for any combination of indices or matchers. Each
/// per-component property returns an AllOf matcher for that single index. A property creates its
/// matcher on first access, attaches GameComponentsLookup.componentNames, stores it in a static
/// field, and returns that same instance on every later access.
/// </summary>
public sealed class GameMatcher {

    /// <summary>
    /// Matches entities that have every listed component index; the indices come from
    /// GameComponentsLookup.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines the given matchers, such as GameMatcher.Color and GameMatcher.Position, into one
    /// AllOf matcher.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameEntity> AllOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities that have at least one of the listed indices.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// Matcher form of AnyOf; combinations can be built from the single-component properties below.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameEntity> AnyOf(params Entitas.IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Null until ChildOf is first read, then holds the one cached matcher.
    /// </summary>
    static Entitas.IMatcher<GameEntity> _matcherChildOf;

    public static Entitas.IMatcher<GameEntity> ChildOf {
        get {
            // The first read builds the matcher, and later reads skip this block.
            if (_matcherChildOf == null) {
                // Cast to the concrete Matcher class to reach its componentNames property.
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ChildOf);
                // Names are looked up by index, so componentNames must stay in the same order as
                // the constants.
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherChildOf = matcher;
            }

            // Every call after the first returns this same instance.
            return _matcherChildOf;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherColor;

    /// <summary>
    /// Matches entities holding Color, index 1, with the same lazy caching as ChildOf.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Color {
        get {
            if (_matcherColor == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Color);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherColor = matcher;
            }

            return _matcherColor;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherColorListener;

    /// <summary>
    /// Matches entities with a color listener list attached, including an empty list kept by
    /// passing false to RemoveColorListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> ColorListener {
        get {
            if (_matcherColorListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ColorListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherColorListener = matcher;
            }

            return _matcherColorListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDead;

    /// <summary>
    /// The Dead flag matcher; an entity matches while its isDead is true.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Dead {
        get {
            if (_matcherDead == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Dead);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDead = matcher;
            }

            return _matcherDead;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDeadListener;

    public static Entitas.IMatcher<GameEntity> DeadListener {
        get {
            if (_matcherDeadListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DeadListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDeadListener = matcher;
            }

            return _matcherDeadListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDeadRemovedListener;

    /// <summary>
    /// The DeadRemovedListener matcher, index 5.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> DeadRemovedListener {
        get {
            if (_matcherDeadRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DeadRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDeadRemovedListener = matcher;
            }

            return _matcherDeadRemovedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDestroyed;

    /// <summary>
    /// The Destroyed matcher; Program's first entity matches it once isDestroyed is set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherDestroyedListener;

    public static Entitas.IMatcher<GameEntity> DestroyedListener {
        get {
            if (_matcherDestroyedListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.DestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyedListener = matcher;
            }

            return _matcherDestroyedListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherId;

    /// <summary>
    /// The Id matcher covers any entity with an Id, whatever its value.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Id {
        get {
            if (_matcherId == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Id);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherId = matcher;
            }

            return _matcherId;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPlatformType;

    /// <summary>
    /// The PlatformType matcher; only the presence of the component counts, not the stored int.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlatformType {
        get {
            if (_matcherPlatformType == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlatformType);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlatformType = matcher;
            }

            return _matcherPlatformType;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPlatformTypeListener;

    /// <summary>
    /// The PlatformTypeListener matcher, built and cached like the others.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlatformTypeListener {
        get {
            if (_matcherPlatformTypeListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlatformTypeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlatformTypeListener = matcher;
            }

            return _matcherPlatformTypeListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPlayer;

    /// <summary>
    /// The Player matcher matches any entity whose isPlayer flag is set.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Player {
        get {
            if (_matcherPlayer == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Player);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayer = matcher;
            }

            return _matcherPlayer;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPlayerListener;

    /// <summary>
    /// The PlayerListener matcher, index 12, cached in _matcherPlayerListener.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PlayerListener {
        get {
            if (_matcherPlayerListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PlayerListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPlayerListener = matcher;
            }

            return _matcherPlayerListener;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPosition;

    /// <summary>
    /// The Position matcher for index 13.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> Position {
        get {
            if (_matcherPosition == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition = matcher;
            }

            return _matcherPosition;
        }
    }

    static Entitas.IMatcher<GameEntity> _matcherPositionListener;

    /// <summary>
    /// Like the other properties, it pairs a static field with a lazily built single-index matcher.
    /// </summary>
    public static Entitas.IMatcher<GameEntity> PositionListener {
        get {
            if (_matcherPositionListener == null) {
                var matcher = (Entitas.Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.PositionListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPositionListener = matcher;
            }

            return _matcherPositionListener;
        }
    }
}

/// <summary>
/// Supplies matchers for GameStateEntity queries. The four AllOf and AnyOf overloads forward
/// straight to Entitas.Matcher. Each per-component property builds an AllOf matcher for one lookup
/// index on first read, attaches the lookup's componentNames and caches the result in a static
/// field. Later reads return that same instance, so a context that keys its groups by matcher finds
/// the group it already built.
/// </summary>
public sealed class GameStateMatcher {

    /// <summary>
    /// Example: AllOf(GameStateComponentsLookup.Landed, GameStateComponentsLookup.PlayerType)
    /// matches only entities whose slots 3 and 5 are both filled.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AllOf(indices);
    }

    /// <summary>
    /// Builds from existing matchers, such as the cached properties below, instead of from raw
    /// indices.
    /// </summary>
    public static Entitas.IAllOfMatcher<GameStateEntity> AllOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Example: AnyOf(0, 3) accepts an entity with ApplyJump, with Landed, or with both.
    /// </summary>
    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<GameStateEntity> AnyOf(params Entitas.IMatcher<GameStateEntity>[] matchers) {
        return Entitas.Matcher<GameStateEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Null until ApplyJump is first read; the same lazy pattern backs every property below.
    /// </summary>
    static Entitas.IMatcher<GameStateEntity> _matcherApplyJump;

    public static Entitas.IMatcher<GameStateEntity> ApplyJump {
        get {
            if (_matcherApplyJump == null) {
                // The cast exposes the concrete Matcher so that componentNames can be set on it;
                // this matcher holds index 0 alone.
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.ApplyJump);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherApplyJump = matcher;
            }

            return _matcherApplyJump;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherApplyJumpListener;

    /// <summary>
    /// Matches slot 1, entities that have an ApplyJumpListener list attached.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> ApplyJumpListener {
        get {
            if (_matcherApplyJumpListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.ApplyJumpListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherApplyJumpListener = matcher;
            }

            return _matcherApplyJumpListener;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherApplyJumpRemovedListener;

    /// <summary>
    /// Matches slot 2, entities that have an ApplyJumpRemovedListener list attached.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> ApplyJumpRemovedListener {
        get {
            if (_matcherApplyJumpRemovedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.ApplyJumpRemovedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherApplyJumpRemovedListener = matcher;
            }

            return _matcherApplyJumpRemovedListener;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLanded;

    /// <summary>
    /// Matches slot 3, entities whose Landed flag is set.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> Landed {
        get {
            if (_matcherLanded == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.Landed);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLanded = matcher;
            }

            return _matcherLanded;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherLandedListener;

    /// <summary>
    /// Matches slot 4, entities that have a LandedListener list attached.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> LandedListener {
        get {
            if (_matcherLandedListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.LandedListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherLandedListener = matcher;
            }

            return _matcherLandedListener;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherPlayerType;

    /// <summary>
    /// Matches slot 5, whatever int the PlayerType holds.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> PlayerType {
        get {
            if (_matcherPlayerType == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.PlayerType);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPlayerType = matcher;
            }

            return _matcherPlayerType;
        }
    }

    static Entitas.IMatcher<GameStateEntity> _matcherPlayerTypeListener;

    /// <summary>
    /// Matches slot 6, entities that have a PlayerTypeListener list attached.
    /// </summary>
    public static Entitas.IMatcher<GameStateEntity> PlayerTypeListener {
        get {
            if (_matcherPlayerTypeListener == null) {
                var matcher = (Entitas.Matcher<GameStateEntity>)Entitas.Matcher<GameStateEntity>.AllOf(GameStateComponentsLookup.PlayerTypeListener);
                matcher.componentNames = GameStateComponentsLookup.componentNames;
                _matcherPlayerTypeListener = matcher;
            }

            return _matcherPlayerTypeListener;
        }
    }
}

/// <summary>
/// Supplies matchers over ConfigEntity. The AllOf and AnyOf overloads forward index or matcher
/// arrays unchanged to Entitas.Matcher. Each static property returns an AllOf matcher on one
/// component index from ConfigComponentsLookup. A property builds its matcher on first read, casts
/// it to the concrete Matcher type so componentNames can be set, which lets the matcher show
/// readable names instead of bare indices, and caches it in its own static field. Later reads
/// return the same instance. For example, DeathHeight wraps index 4 and yields one shared matcher
/// object from then on.
/// </summary>
public sealed class ConfigMatcher {

    public static Entitas.IAllOfMatcher<ConfigEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<ConfigEntity>.AllOf(indices);
    }

    public static Entitas.IAllOfMatcher<ConfigEntity> AllOf(params Entitas.IMatcher<ConfigEntity>[] matchers) {
        return Entitas.Matcher<ConfigEntity>.AllOf(matchers);
    }

    public static Entitas.IAnyOfMatcher<ConfigEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<ConfigEntity>.AnyOf(indices);
    }

    public static Entitas.IAnyOfMatcher<ConfigEntity> AnyOf(params Entitas.IMatcher<ConfigEntity>[] matchers) {
        return Entitas.Matcher<ConfigEntity>.AnyOf(matchers);
    }

    static Entitas.IMatcher<ConfigEntity> _matcherAdditionalMidAirGravity;

    public static Entitas.IMatcher<ConfigEntity> AdditionalMidAirGravity {
        get {
            if (_matcherAdditionalMidAirGravity == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AdditionalMidAirGravity);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAdditionalMidAirGravity = matcher;
            }

            return _matcherAdditionalMidAirGravity;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherChunkCreationDistance;

    public static Entitas.IMatcher<ConfigEntity> ChunkCreationDistance {
        get {
            if (_matcherChunkCreationDistance == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ChunkCreationDistance);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherChunkCreationDistance = matcher;
            }

            return _matcherChunkCreationDistance;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherChunkDefinitions;

    public static Entitas.IMatcher<ConfigEntity> ChunkDefinitions {
        get {
            if (_matcherChunkDefinitions == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ChunkDefinitions);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherChunkDefinitions = matcher;
            }

            return _matcherChunkDefinitions;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherChunkDestructionDistance;

    public static Entitas.IMatcher<ConfigEntity> ChunkDestructionDistance {
        get {
            if (_matcherChunkDestructionDistance == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ChunkDestructionDistance);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherChunkDestructionDistance = matcher;
            }

            return _matcherChunkDestructionDistance;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherDeathHeight;

    public static Entitas.IMatcher<ConfigEntity> DeathHeight {
        get {
            if (_matcherDeathHeight == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.DeathHeight);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherDeathHeight = matcher;
            }

            return _matcherDeathHeight;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherDeathHeightListener;

    public static Entitas.IMatcher<ConfigEntity> DeathHeightListener {
        get {
            if (_matcherDeathHeightListener == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.DeathHeightListener);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherDeathHeightListener = matcher;
            }

            return _matcherDeathHeightListener;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherJumpAcceleration;

    public static Entitas.IMatcher<ConfigEntity> JumpAcceleration {
        get {
            if (_matcherJumpAcceleration == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.JumpAcceleration);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherJumpAcceleration = matcher;
            }

            return _matcherJumpAcceleration;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherJumpEndOnStuckTimeout;

    public static Entitas.IMatcher<ConfigEntity> JumpEndOnStuckTimeout {
        get {
            if (_matcherJumpEndOnStuckTimeout == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.JumpEndOnStuckTimeout);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherJumpEndOnStuckTimeout = matcher;
            }

            return _matcherJumpEndOnStuckTimeout;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherJumpImpulse;

    public static Entitas.IMatcher<ConfigEntity> JumpImpulse {
        get {
            if (_matcherJumpImpulse == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.JumpImpulse);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherJumpImpulse = matcher;
            }

            return _matcherJumpImpulse;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherJumpMaxVelocity;

    public static Entitas.IMatcher<ConfigEntity> JumpMaxVelocity {
        get {
            if (_matcherJumpMaxVelocity == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.JumpMaxVelocity);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherJumpMaxVelocity = matcher;
            }

            return _matcherJumpMaxVelocity;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherMaxJumpCount;

    public static Entitas.IMatcher<ConfigEntity> MaxJumpCount {
        get {
            if (_matcherMaxJumpCount == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.MaxJumpCount);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherMaxJumpCount = matcher;
            }

            return _matcherMaxJumpCount;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherMaxJumpTime;

    public static Entitas.IMatcher<ConfigEntity> MaxJumpTime {
        get {
            if (_matcherMaxJumpTime == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.MaxJumpTime);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherMaxJumpTime = matcher;
            }

            return _matcherMaxJumpTime;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherPlayerRespawnDelay;

    public static Entitas.IMatcher<ConfigEntity> PlayerRespawnDelay {
        get {
            if (_matcherPlayerRespawnDelay == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.PlayerRespawnDelay);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherPlayerRespawnDelay = matcher;
            }

            return _matcherPlayerRespawnDelay;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherPlayerSphereRadius;

    public static Entitas.IMatcher<ConfigEntity> PlayerSphereRadius {
        get {
            if (_matcherPlayerSphereRadius == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.PlayerSphereRadius);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherPlayerSphereRadius = matcher;
            }

            return _matcherPlayerSphereRadius;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherStandardAcceleration;

    public static Entitas.IMatcher<ConfigEntity> StandardAcceleration {
        get {
            if (_matcherStandardAcceleration == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.StandardAcceleration);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherStandardAcceleration = matcher;
            }

            return _matcherStandardAcceleration;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherStandardMaxVelocity;

    public static Entitas.IMatcher<ConfigEntity> StandardMaxVelocity {
        get {
            if (_matcherStandardMaxVelocity == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.StandardMaxVelocity);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherStandardMaxVelocity = matcher;
            }

            return _matcherStandardMaxVelocity;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherStartPlayerPosition;

    public static Entitas.IMatcher<ConfigEntity> StartPlayerPosition {
        get {
            if (_matcherStartPlayerPosition == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.StartPlayerPosition);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherStartPlayerPosition = matcher;
            }

            return _matcherStartPlayerPosition;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherTypeColorTable;

    public static Entitas.IMatcher<ConfigEntity> TypeColorTable {
        get {
            if (_matcherTypeColorTable == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.TypeColorTable);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherTypeColorTable = matcher;
            }

            return _matcherTypeColorTable;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherTypeCount;

    public static Entitas.IMatcher<ConfigEntity> TypeCount {
        get {
            if (_matcherTypeCount == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.TypeCount);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherTypeCount = matcher;
            }

            return _matcherTypeCount;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherVelocityDecreaseSpeed;

    public static Entitas.IMatcher<ConfigEntity> VelocityDecreaseSpeed {
        get {
            if (_matcherVelocityDecreaseSpeed == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.VelocityDecreaseSpeed);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherVelocityDecreaseSpeed = matcher;
            }

            return _matcherVelocityDecreaseSpeed;
        }
    }

    static Entitas.IMatcher<ConfigEntity> _matcherVelocityIncreaseSpeed;

    public static Entitas.IMatcher<ConfigEntity> VelocityIncreaseSpeed {
        get {
            if (_matcherVelocityIncreaseSpeed == null) {
                var matcher = (Entitas.Matcher<ConfigEntity>)Entitas.Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.VelocityIncreaseSpeed);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherVelocityIncreaseSpeed = matcher;
            }

            return _matcherVelocityIncreaseSpeed;
        }
    }
}

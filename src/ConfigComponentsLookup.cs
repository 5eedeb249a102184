/// <summary>
/// Gives each Config context component a fixed index from 0 to 20, in alphabetical order, and keeps
/// two parallel arrays keyed by those indices: componentNames holds readable names and
/// componentTypes holds the component classes. The constant i, componentNames[i] and
/// componentTypes[i] must describe the same component; for example, DeathHeight is 4, "DeathHeight"
/// and DeathHeightComponent. TotalComponents is 21, one past the highest index, and equals the
/// length of both arrays. ConfigMatcher builds its matchers from these indices and attaches
/// componentNames. Any added or removed component must be reflected in all three places and in
/// TotalComponents.
/// </summary>
public static class ConfigComponentsLookup {

    public const int AdditionalMidAirGravity = 0;
    public const int ChunkCreationDistance = 1;
    public const int ChunkDefinitions = 2;
    public const int ChunkDestructionDistance = 3;
    public const int DeathHeight = 4;
    public const int DeathHeightListener = 5;
    public const int JumpAcceleration = 6;
    public const int JumpEndOnStuckTimeout = 7;
    public const int JumpImpulse = 8;
    public const int JumpMaxVelocity = 9;
    public const int MaxJumpCount = 10;
    public const int MaxJumpTime = 11;
    public const int PlayerRespawnDelay = 12;
    public const int PlayerSphereRadius = 13;
    public const int StandardAcceleration = 14;
    public const int StandardMaxVelocity = 15;
    public const int StartPlayerPosition = 16;
    public const int TypeColorTable = 17;
    public const int TypeCount = 18;
    public const int VelocityDecreaseSpeed = 19;
    public const int VelocityIncreaseSpeed = 20;

    public const int TotalComponents = 21;

    public static readonly string[] componentNames = {
        "AdditionalMidAirGravity",
        "ChunkCreationDistance",
        "ChunkDefinitions",
        "ChunkDestructionDistance",
        "DeathHeight",
        "DeathHeightListener",
        "JumpAcceleration",
        "JumpEndOnStuckTimeout",
        "JumpImpulse",
        "JumpMaxVelocity",
        "MaxJumpCount",
        "MaxJumpTime",
        "PlayerRespawnDelay",
        "PlayerSphereRadius",
        "StandardAcceleration",
        "StandardMaxVelocity",
        "StartPlayerPosition",
        "TypeColorTable",
        "TypeCount",
        "VelocityDecreaseSpeed",
        "VelocityIncreaseSpeed"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AdditionalMidAirGravityComponent),
        typeof(ChunkCreationDistanceComponent),
        typeof(ChunkDefinitionsComponent),
        typeof(ChunkDestructionDistanceComponent),
        typeof(DeathHeightComponent),
        typeof(DeathHeightListenerComponent),
        typeof(JumpAccelerationComponent),
        typeof(JumpEndOnStuckTimeoutComponent),
        typeof(JumpImpulseComponent),
        typeof(JumpMaxVelocityComponent),
        typeof(MaxJumpCountComponent),
        typeof(MaxJumpTimeComponent),
        typeof(PlayerRespawnDelayComponent),
        typeof(PlayerSphereRadiusComponent),
        typeof(StandardAccelerationComponent),
        typeof(StandardMaxVelocityComponent),
        typeof(StartPlayerPositionComponent),
        typeof(TypeColorTableComponent),
        typeof(TypeCountComponent),
        typeof(VelocityDecreaseSpeedComponent),
        typeof(VelocityIncreaseSpeedComponent)
    };
}

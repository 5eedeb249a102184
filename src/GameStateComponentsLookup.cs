/// <summary>
/// Assigns each GameState component a fixed slot index from 0 to 6, and TotalComponents sizes every
/// entity's slot array. Position i in componentNames and in componentTypes describes slot i, so a
/// new component means editing the constants, the count and both arrays in the same order.
/// </summary>
public static class GameStateComponentsLookup {

    public const int ApplyJump = 0;
    public const int ApplyJumpListener = 1;
    public const int ApplyJumpRemovedListener = 2;
    public const int Landed = 3;
    public const int LandedListener = 4;
    public const int PlayerType = 5;
    public const int PlayerTypeListener = 6;

    public const int TotalComponents = 7;

    public static readonly string[] componentNames = {
        "ApplyJump",
        "ApplyJumpListener",
        "ApplyJumpRemovedListener",
        "Landed",
        "LandedListener",
        "PlayerType",
        "PlayerTypeListener"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(ApplyJumpComponent),
        typeof(ApplyJumpListenerComponent),
        typeof(ApplyJumpRemovedListenerComponent),
        typeof(LandedComponent),
        typeof(LandedListenerComponent),
        typeof(PlayerTypeComponent),
        typeof(PlayerTypeListenerComponent)
    };
}

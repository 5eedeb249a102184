/// <summary>
/// Gives each Game-context component a fixed index from 0 to 14 in alphabetical order, with
/// parallel name and type arrays in that same order. GameEntity and GameMatcher reach components
/// through these constants. Adding a component means updating the constants, both arrays and
/// TotalComponents together.
/// </summary>
public static class GameComponentsLookup {

    public const int ChildOf = 0;
    public const int Color = 1;
    public const int ColorListener = 2;
    public const int Dead = 3;
    public const int DeadListener = 4;
    public const int DeadRemovedListener = 5;
    public const int Destroyed = 6;
    public const int DestroyedListener = 7;
    public const int Id = 8;
    public const int PlatformType = 9;
    public const int PlatformTypeListener = 10;
    public const int Player = 11;
    public const int PlayerListener = 12;
    public const int Position = 13;
    public const int PositionListener = 14;

    /// <summary>
    /// Sizes each entity's component storage in GameContext, so it must stay one more than the
    /// highest index.
    /// </summary>
    public const int TotalComponents = 15;

    /// <summary>
    /// Entry i must name the component whose constant is i, because consumers read this array by
    /// index.
    /// </summary>
    public static readonly string[] componentNames = {
        "ChildOf",
        "Color",
        "ColorListener",
        "Dead",
        "DeadListener",
        "DeadRemovedListener",
        "Destroyed",
        "DestroyedListener",
        "Id",
        "PlatformType",
        "PlatformTypeListener",
        "Player",
        "PlayerListener",
        "Position",
        "PositionListener"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(ChildOfComponent),
        typeof(ColorComponent),
        typeof(ColorListenerComponent),
        typeof(DeadComponent),
        typeof(DeadListenerComponent),
        typeof(DeadRemovedListenerComponent),
        typeof(DestroyedComponent),
        typeof(DestroyedListenerComponent),
        typeof(IdComponent),
        typeof(PlatformTypeComponent),
        typeof(PlatformTypeListenerComponent),
        typeof(PlayerComponent),
        typeof(PlayerListenerComponent),
        typeof(PositionComponent),
        typeof(PositionListenerComponent)
    };
}

/// <summary>
/// Creates and owns one each of the config, game, gameState and input contexts, plus a lazily
/// created shared instance that callers may also replace. After building the contexts, the
/// constructor uses reflection to find every public method marked PostConstructor and invokes it,
/// which is how InitializeEntityIndices runs; it must come after the contexts exist because it
/// reads game. That method registers two indices on game: ChildOf maps a ChildOfComponent value to
/// all entities holding it, and Id maps an IdComponent value to a single entity. Reset resets each
/// context in allContexts, which builds a new array on every read.
/// </summary>
public class Contexts : Entitas.IContexts {

    public const string ChildOf = "ChildOf";

    public const string Id = "Id";

    static Contexts _sharedInstance;

    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    public ConfigContext config { get; set; }
    public GameContext game { get; set; }
    public GameStateContext gameState { get; set; }
    public InputContext input { get; set; }
    public Entitas.IContext[] allContexts { get { return new Entitas.IContext[] { config, game, gameState, input }; } }

    public Contexts() {
        config = new ConfigContext();
        game = new GameContext();
        gameState = new GameStateContext();
        input = new InputContext();

        var postConstructors = System.Linq
            .Enumerable
            .Where(
                GetType().GetMethods(),
                method => System.Attribute.IsDefined(method, typeof(Entitas.CodeGeneration.Attributes.PostConstructorAttribute))
            );

        foreach (var postConstructor in postConstructors)
        {
            postConstructor.Invoke(this, null);
        }
    }

    public void Reset() {
        var contexts = allContexts;
        for (int i = 0; i < contexts.Length; i++) {
            contexts[i].Reset();
        }
    }

    [Entitas.CodeGeneration.Attributes.PostConstructor]
    public void InitializeEntityIndices() {
        game.AddEntityIndex(new Entitas.EntityIndex<GameEntity, int>(
            Contexts.ChildOf,
            game.GetGroup(GameMatcher.ChildOf),
            (e, c) => ((ChildOfComponent)c).Value
        ));

        game.AddEntityIndex(new Entitas.PrimaryEntityIndex<GameEntity, int>(
            Contexts.Id,
            game.GetGroup(GameMatcher.Id),
            (e, c) => ((IdComponent)c).Value
        ));
    }
}

/// <summary>
/// Query the game indices registered by Contexts: GetEntitiesWithChildOf returns all entities with
/// that ChildOf value, and GetEntityWithId returns the one entity with that Id.
/// </summary>
public static class ContextsExtensions {

    public static System.Collections.Generic.HashSet<GameEntity> GetEntitiesWithChildOf(this GameContext context, int Value) {
        return ((Entitas.EntityIndex<GameEntity, int>)context.GetEntityIndex(Contexts.ChildOf)).GetEntities(Value);
    }

    public static GameEntity GetEntityWithId(this GameContext context, int Value) {
        return ((Entitas.PrimaryEntityIndex<GameEntity, int>)context.GetEntityIndex(Contexts.Id)).GetEntity(Value);
    }
}

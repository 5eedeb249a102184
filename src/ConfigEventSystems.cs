/// <summary>
/// Groups the Config context's event systems, which here is only DeathHeightEventSystem.
/// </summary>
public sealed class ConfigEventSystems : Feature {

    public ConfigEventSystems(Contexts contexts) {
        Add(new DeathHeightEventSystem(contexts));
    }
}

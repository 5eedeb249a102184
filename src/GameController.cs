using UnityEngine;

/// <summary>
/// The start: creates the event systems on the shared contexts and runs them each frame.
/// </summary>
public class GameController : MonoBehaviour
{
    Feature _systems;

    void Awake()
    {
        var contexts = Contexts.sharedInstance;
        _systems = new Feature();
        _systems.Add(new ConfigEventSystems(contexts));
        _systems.Add(new GameEventSystems(contexts));
        _systems.Add(new GameStateEventSystems(contexts));
        _systems.Initialize();
    }

    void Update()
    {
        _systems.Execute();
        _systems.Cleanup();
    }
}

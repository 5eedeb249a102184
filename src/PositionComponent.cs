/// <summary>
/// Holds the Vector2 that PositionEventSystem passes to each position listener.
/// </summary>
public sealed class PositionComponent : Entitas.IComponent {

    public UnityEngine.Vector2 Value;
}

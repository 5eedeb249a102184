/// <summary>
/// Game component at index 1 holding a Unity Color value.
/// </summary>
public sealed class ColorComponent : Entitas.IComponent {

    public UnityEngine.Color Value;
}

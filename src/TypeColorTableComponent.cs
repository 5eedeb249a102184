/// <summary>
/// Config-tagged component holding a list of Unity Color values.
/// </summary>
[Config]
public sealed class TypeColorTableComponent : Entitas.IComponent {

    public System.Collections.Generic.List<UnityEngine.Color> Value;
}

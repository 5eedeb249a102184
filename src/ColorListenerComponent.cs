/// <summary>
/// Per-entity listeners that ColorEventSystem calls with that entity's Color value.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class ColorListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IColorListener> value;
}

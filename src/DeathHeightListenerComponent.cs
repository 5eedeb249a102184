/// <summary>
/// List of IDeathHeightListener objects, a Config context component at lookup index 5.
/// </summary>
[Entitas.CodeGeneration.Attributes.DontGenerate(false)]
public sealed class DeathHeightListenerComponent : Entitas.IComponent {

    public System.Collections.Generic.List<IDeathHeightListener> value;
}

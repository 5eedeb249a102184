/// <summary>
/// Input context with zero component slots, so its entities can hold no components; creation
/// indices start at 0.
/// </summary>
public sealed class InputContext : Entitas.Context<InputEntity> {

    public InputContext()
        : base(
            0,
            0,
            new Entitas.ContextInfo(
                "Input",
                new string[0],
                new System.Type[0]
            ),
            entity => new Entitas.SafeAERC(entity)
        ) {
    }
}

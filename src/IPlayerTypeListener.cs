/// <summary>
/// Callback given a GameStateEntity and its int; PlayerTypeListener components hold lists of these.
/// </summary>
public interface IPlayerTypeListener {
    void OnPlayerType(GameStateEntity entity, int Value);
}

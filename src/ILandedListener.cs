/// <summary>
/// Callback given a GameStateEntity; LandedListener components hold lists of these.
/// </summary>
public interface ILandedListener {
    void OnLanded(GameStateEntity entity);
}

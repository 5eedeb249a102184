/*
 * Checks that once GameController has received Awake, a colour change on a game entity reaches its
 * listener when Update is sent, and that the listener hears exactly one call.
 */
using UnityEngine;
using Xunit;

public class GameControllerTests {

    [Fact]
    public void AwakeStartsTheEventSystemsThatUpdateRuns() {
        var controller = new GameObject("controller");
        controller.AddComponent<GameController>();
        controller.SendMessage("Awake");
        var recorder = new Recorder();
        var entity = Contexts.sharedInstance.game.CreateEntity();
        entity.AddColorListener(recorder);

        entity.ReplaceColor(new Color(0f, 0f, 1f));
        controller.SendMessage("Update");

        Assert.Equal(new[] { "Color " + entity + " RGBA(0, 0, 1, 1)" }, recorder.calls);
    }
}

using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in keeps its scene in static state, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FlashSceneTests {
    [Theory]
    [InlineData(1f, 7)]
    [InlineData(0.5f, 14)]
    public void SplashAsksForMainSceneAfterSevenSecondsOfScaledTime(float timeScale, int seconds) {
        Scenes.Load("FlashScene");
        Time.timeScale = timeScale;
        for (var i = 1; i < seconds; i++) {
            EngineLoop.Step(1);
            Assert.Null(SceneManager.requestedScene);
        }
        EngineLoop.Step(1);
        Assert.Equal("Main Scene", SceneManager.requestedScene);
    }
}

// Stand-in for the Unity engine, written for this project: no scene is loaded here; the scene asked
// for is recorded so that the host can see it.
namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static string requestedScene { get; internal set; }
        public static void LoadScene(string sceneName) => requestedScene = sceneName;
    }
}

// Stand-in for Unity's scene management (UnityEngine.SceneManagement), not the engine's: scenes are
// the ones EngineHost registers, loaded at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => EngineHost.RequestLoad(EngineHost.IndexOf(sceneName), sceneName);

        public static void LoadScene(int sceneBuildIndex) => EngineHost.RequestLoad(sceneBuildIndex, "#" + sceneBuildIndex);

        public static Scene GetActiveScene() => new Scene { name = EngineHost.ActiveSceneName, buildIndex = EngineHost.activeIndex };
    }
}

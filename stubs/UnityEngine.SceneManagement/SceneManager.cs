// Stand-in for UnityEngine.SceneManagement: scenes are built by the builders registered under their
// names (Engine.sceneBuilders); a load takes effect at the end of the frame, as in the engine.
using System;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal Engine.SceneData data;
        public string name => data?.name;
        public bool isLoaded => data != null && data.isLoaded;
        public bool IsValid() => data != null;
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static void LoadScene(string sceneName) => LoadScene(sceneName, LoadSceneMode.Single);
        public static void LoadScene(string sceneName, LoadSceneMode mode) => LoadSceneAsync(sceneName, mode);

        public static AsyncOperation LoadSceneAsync(string sceneName) => LoadSceneAsync(sceneName, LoadSceneMode.Single);
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            var op = new AsyncOperation();
            Engine.AtEndOfFrame(() =>
            {
                Engine.SceneData s = Engine.LoadScene(sceneName, mode == LoadSceneMode.Additive);
                op.Finish();
                sceneLoaded?.Invoke(new Scene { data = s }, mode);
            });
            return op;
        }

        /// <summary>
        /// Unlike Unity, which returns null when no loaded scene has that name, this stub always
        /// returns an operation and finishes it at the end of the frame.
        /// </summary>
        public static AsyncOperation UnloadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Engine.AtEndOfFrame(() =>
            {
                Engine.SceneData s = Engine.scenes.Find(x => x.name == sceneName);
                if (s != null) Engine.UnloadScene(s);
                op.Finish();
            });
            return op;
        }

        public static Scene GetActiveScene() => new Scene { data = Engine.activeScene };
        public static Scene GetSceneByName(string name) => new Scene { data = Engine.scenes.Find(x => x.name == name) };
        public static int sceneCount => Engine.scenes.Count;
    }
}

// Stand-in for the Unity engine (UnityEngine.dll): scene loading. There are no scene files: loading a scene unloads the
// old scene's objects (all but DontDestroyOnLoad roots) and raises SceneManager.sceneLoaded, where the host adds the new scene's objects.
using UnityEngine.Events;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        public bool isDone { get { return done; } }
        public float progress { get { return done ? 1f : 0f; } }
        internal void Complete() { done = true; }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        static string pendingName;
        static AsyncOperation pendingOp;
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        // As in Unity, the scene changes at the end of the current frame.
        public static void LoadScene(string sceneName) { LoadSceneAsync(sceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            pendingName = sceneName;
            return pendingOp = new AsyncOperation();
        }

        internal static void FinishLoad()
        {
            if (pendingName == null) return;
            string n = pendingName; AsyncOperation op = pendingOp;
            pendingName = null; pendingOp = null;
            World.UnloadScene();
            sceneLoaded?.Invoke(new Scene { name = n }, LoadSceneMode.Single);
            op.Complete();
        }
        internal static void Reset() { pendingName = null; pendingOp = null; sceneLoaded = null; }
    }
}

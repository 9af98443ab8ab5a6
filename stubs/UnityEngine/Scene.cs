// Stand-in for the Unity engine (UnityEngine.dll): scene loading. There are no scene files: loading a scene unloads the
// old scene's objects (all but DontDestroyOnLoad roots) and raises SceneManager.sceneLoaded, where the host adds the new scene's objects.
using System;
using UnityEngine.Events;
using UnityEngine.Hosting;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        public bool isDone { get { return done; } }
        public float progress { get { return done ? 1f : 0f; } }
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        public event Action<AsyncOperation> completed;
        internal void Complete() { done = true; completed?.Invoke(this); }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        static Scene active = new Scene { name = "", buildIndex = 0 };
        static string pendingName;
        static LoadSceneMode pendingMode;
        static AsyncOperation pendingOp;
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
        public static event UnityAction<Scene> sceneUnloaded;

        public static Scene GetActiveScene() { return active; }
        // As in Unity, the scene changes at the end of the current frame.
        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { LoadSceneAsync(sceneName, mode); }
        public static void LoadScene(int sceneBuildIndex) { LoadScene(sceneBuildIndex.ToString()); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            pendingName = sceneName; pendingMode = mode;
            return pendingOp = new AsyncOperation();
        }

        internal static void FinishLoad()
        {
            if (pendingName == null || !pendingOp.allowSceneActivation) return;
            string n = pendingName; AsyncOperation op = pendingOp;
            pendingName = null; pendingOp = null;
            if (pendingMode == LoadSceneMode.Single)
            {
                Scene old = active;
                World.UnloadScene();
                sceneUnloaded?.Invoke(old);
            }
            active = new Scene { name = n, buildIndex = int.TryParse(n, out int i) ? i : -1 };
            Host.levelLoadTime = Time.time;
            sceneLoaded?.Invoke(active, pendingMode);
            op.Complete();
        }
        internal static void Reset() { active = new Scene { name = "" }; pendingName = null; pendingOp = null; sceneLoaded = null; sceneUnloaded = null; }
    }
}

// Stand-in for the Unity player (the host that runs the engine): settings, the frame loop and a reset between runs.
// This class is not Unity API: the example and the tests use it to play Unity's part.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace UnityEngine.Hosting
{
    public static class Host
    {
        // Settings (set by the host before it starts the game).
        public static string DataPath = Path.Combine(AppContext.BaseDirectory, "Data");
        public static string StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static string PersistentDataPath = Path.Combine(Path.GetTempPath(), "standin-persistent");
        public static string ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");
        public static int ScreenWidth = 1280, ScreenHeight = 720;
        public static RuntimePlatform Platform = RuntimePlatform.WindowsPlayer;
        public static bool IsEditor;
        public static NetworkReachability Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        // Seconds each frame advances; 0 follows the real clock (frames paced at Application.targetFrameRate, else 60 a second).
        public static float FrameDelta = 1f / 30f;
        public static Action<LogType, object> Logger = (type, message) => Console.WriteLine((type == LogType.Log ? "" : "[" + type + "] ") + message);

        // Device input fed by the host.
        public static readonly List<Touch> Touches = new List<Touch>();
        public static Vector3 MousePosition;
        public static readonly bool[] MouseButtons = new bool[3];
        public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();
        public static readonly Dictionary<string, float> Axes = new Dictionary<string, float>();
        internal static bool[] lastMouse = new bool[3];
        internal static HashSet<KeyCode> lastKeys = new HashSet<KeyCode>();

        public static bool QuitRequested;
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static double lastReal;

        internal static void Log(LogType type, object message) { Logger?.Invoke(type, message); }
        internal static float RealTime() { return FrameDelta > 0 ? Time.unscaledTime : (float)clock.Elapsed.TotalSeconds; }

        // One frame, in Unity's order: FixedUpdate, triggers, Start, Update, coroutines, agents, animators, LateUpdate, end of frame, destroys.
        public static void Frame()
        {
            float dt = FrameDelta;
            if (dt <= 0)
            {
                double wait = lastReal + 1.0 / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60) - clock.Elapsed.TotalSeconds;
                if (wait > 0) Thread.Sleep(TimeSpan.FromSeconds(wait));
                double now = clock.Elapsed.TotalSeconds;
                dt = (float)Math.Min(now - lastReal, 0.333);
                lastReal = now;
            }
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            Time.deltaTime = dt;
            Time.time += Time.deltaTime;
            World.Tick("FixedUpdate");
            Coroutines.Run(Coroutines.Phase.Fixed);
            Physics.CheckTriggers();
            World.Tick("Update");
            Coroutines.Run(Coroutines.Phase.Update);
            AI.NavMeshAgent.MoveAll(Time.deltaTime);
            Animator.UpdateAll(Time.deltaTime);
            World.Tick("LateUpdate");
            Coroutines.Run(Coroutines.Phase.EndOfFrame);
            World.FlushDestroys();
            SceneManagement.SceneManager.FinishLoad();
            Array.Copy(MouseButtons, lastMouse, 3);
            lastKeys = new HashSet<KeyCode>(Keys);
        }

        public static void RunFor(float seconds) { float end = Time.unscaledTime + seconds; while (Time.unscaledTime < end && !QuitRequested) Frame(); }
        // Runs until Application.Quit.
        public static void Run() { while (!QuitRequested) Frame(); World.Broadcast("OnApplicationQuit", null); }

        // Destroys every object and clears time, coroutines, input, scene state and its subscribers, so a new run starts clean.
        public static void Reset()
        {
            World.Reset();
            Coroutines.Reset();
            SceneManagement.SceneManager.Reset();
            AI.NavMeshAgent.agents.Clear();
            Animator.Reset();
            Physics.Reset();
            PlayerPrefs.Reset();
            Resources.Reset();
            Time.time = Time.deltaTime = Time.unscaledTime = Time.unscaledDeltaTime = 0;
            Time.frameCount = 0;
            Touches.Clear(); Keys.Clear(); Axes.Clear(); Array.Clear(MouseButtons, 0, 3);
            QuitRequested = false;
            Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
            lastReal = clock.Elapsed.TotalSeconds;
        }
    }
}

// Stand-in for the Unity engine (UnityEngine.dll): Time, Debug, Application, Screen, Input, SystemInfo and PlayerPrefs.
using System;
using System.Collections.Generic;
using UnityEngine.Hosting;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        /// <summary>
        /// Tracks the frame-stepped unscaledTime while Host.FrameDelta is above 0, so it stays
        /// still within a frame; Unity's reads the real clock.
        /// </summary>
        public static float realtimeSinceStartup { get { return Host.RealTime(); } }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static bool isDebugBuild { get { return true; } }
        public static void Log(object message) { Host.Log(LogType.Log, message); }
        public static void LogWarning(object message) { Host.Log(LogType.Warning, message); }
        public static void LogError(object message) { Host.Log(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Host.Log(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { Host.Log(LogType.Exception, exception); }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, XBOX360 = 10, PS3 = 9, Android = 11 }
    public enum NetworkReachability { NotReachable, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string dataPath { get { return Host.DataPath; } }
        public static string streamingAssetsPath { get { return Host.StreamingAssetsPath; } }
        public static string persistentDataPath { get { return Host.PersistentDataPath; } }
        public static RuntimePlatform platform { get { return Host.Platform; } }
        public static bool isEditor { get { return Host.IsEditor; } }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static NetworkReachability internetReachability { get { return Host.Reachability; } }
        public static void Quit() { Host.QuitRequested = true; }
        /// <summary>
        /// Only logs the URL; Unity opens it in the system's browser or handler.
        /// </summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Screen
    {
        public static int width { get { return Host.ScreenWidth; } }
        public static int height { get { return Host.ScreenHeight; } }
        public static int sleepTimeout { get; set; }
    }
    public struct Resolution { }
    public static class SleepTimeout { public const int NeverSleep = -1; }

    public enum TouchPhase { Began, Moved }
    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
        public int fingerId { get; set; }
    }
    public enum KeyCode
    {
        Escape = 27, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, A = 97,
        UpArrow = 273, RightArrow = 275, LeftArrow = 276, F4 = 285, F5 = 286, F10 = 291, LeftShift = 304
    }

    // Device input: none unless the host feeds it (Host.Touches, MousePosition, MouseButtons, Keys, Axes).
    public static class Input
    {
        public static Vector3 mousePosition { get { return Host.MousePosition; } }
        public static int touchCount { get { return Host.Touches.Count; } }
        public static Touch[] touches { get { return Host.Touches.ToArray(); } }
        /// <summary>
        /// An out-of-range index gives a default Touch here; Unity throws an ArgumentException.
        /// </summary>
        public static Touch GetTouch(int index) { return index < Host.Touches.Count ? Host.Touches[index] : new Touch(); }
        public static bool GetMouseButton(int button) { return Host.MouseButtons[button]; }
        public static bool GetMouseButtonDown(int button) { return Host.MouseButtons[button] && !Host.lastMouse[button]; }
        public static bool GetMouseButtonUp(int button) { return !Host.MouseButtons[button] && Host.lastMouse[button]; }
        public static bool GetKey(KeyCode key) { return Host.Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return Host.Keys.Contains(key) && !Host.lastKeys.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !Host.Keys.Contains(key) && Host.lastKeys.Contains(key); }
        /// <summary>
        /// An axis name not in Host.Axes reads 0 here; Unity throws an ArgumentException for an
        /// axis that is not set up.
        /// </summary>
        public static float GetAxis(string axisName) { return Host.Axes.TryGetValue(axisName, out float v) ? v : 0f; }
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "StandIn"; } }
        public static string graphicsDeviceName { get { return "StandIn"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int systemMemorySize { get { return 4096; } }
    }

    // PlayerPrefs: in memory, for the run.
    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory until Host.Reset clears them; Unity saves PlayerPrefs to disk
        /// between runs.
        /// </summary>
        static readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal static void Reset() { Values.Clear(); }
        static T Get<T>(string key, T def) { return Values.TryGetValue(key, out object v) && v is T t ? t : def; }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetString(string key, string value) { Values[key] = value; }
    }
}

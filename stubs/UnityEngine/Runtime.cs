// Stand-in for the Unity engine (UnityEngine.dll): Time, Debug, Application, Screen, Input, SystemInfo and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine.Hosting;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }
        public static float realtimeSinceStartup { get { return Host.RealTime(); } }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static bool isDebugBuild { get { return true; } }
        public static void Log(object message) { Host.Log(LogType.Log, message); }
        public static void Log(object message, Object context) { Host.Log(LogType.Log, message); }
        public static void LogWarning(object message) { Host.Log(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Host.Log(LogType.Warning, message); }
        public static void LogError(object message) { Host.Log(LogType.Error, message); }
        public static void LogError(object message, Object context) { Host.Log(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Host.Log(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { Host.Log(LogType.Exception, exception); }
    }

    public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, XBOX360 = 10, PS3 = 9, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17, PS4 = 25, XboxOne = 27 }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string dataPath { get { return Host.DataPath; } }
        public static string streamingAssetsPath { get { return Host.StreamingAssetsPath; } }
        public static string persistentDataPath { get { return Host.PersistentDataPath; } }
        public static string temporaryCachePath { get { return Host.TemporaryCachePath; } }
        public static RuntimePlatform platform { get { return Host.Platform; } }
        public static bool isEditor { get { return Host.IsEditor; } }
        public static bool isPlaying { get { return true; } }
        public static int targetFrameRate { get; set; } = -1;
        public static bool runInBackground { get; set; }
        public static NetworkReachability internetReachability { get { return Host.Reachability; } }
        public static void Quit() { Host.QuitRequested = true; }
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public static class Screen
    {
        public static int width { get { return Host.ScreenWidth; } }
        public static int height { get { return Host.ScreenHeight; } }
        public static int sleepTimeout { get; set; }
        public static void SetResolution(int width, int height, bool fullscreen) { Host.ScreenWidth = width; Host.ScreenHeight = height; }
    }
    public struct Resolution { public int width { get; set; } public int height { get; set; } public int refreshRate { get; set; } }
    public static class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }
    public enum KeyCode
    {
        None = 0, Escape = 27, Space = 32, Alpha0 = 48, Alpha1 = 49, Alpha2 = 50, Alpha3 = 51, A = 97,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276, F4 = 285, F5 = 286, F10 = 291, LeftShift = 304, Mouse0 = 323
    }

    // Device input: none unless the host feeds it (Host.Touches, MousePosition, MouseButtons, Keys, Axes).
    public static class Input
    {
        public static Vector3 mousePosition { get { return Host.MousePosition; } }
        public static int touchCount { get { return Host.Touches.Count; } }
        public static Touch[] touches { get { return Host.Touches.ToArray(); } }
        public static Touch GetTouch(int index) { return index < Host.Touches.Count ? Host.Touches[index] : new Touch(); }
        public static bool GetMouseButton(int button) { return Host.MouseButtons[button]; }
        public static bool GetMouseButtonDown(int button) { return Host.MouseButtons[button] && !Host.lastMouse[button]; }
        public static bool GetMouseButtonUp(int button) { return !Host.MouseButtons[button] && Host.lastMouse[button]; }
        public static bool GetKey(KeyCode key) { return Host.Keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return Host.Keys.Contains(key) && !Host.lastKeys.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !Host.Keys.Contains(key) && Host.lastKeys.Contains(key); }
        public static float GetAxis(string axisName) { return Host.Axes.TryGetValue(axisName, out float v) ? v : 0f; }
    }

    public static class SystemInfo
    {
        public static string deviceModel { get { return "StandIn"; } }
        public static string graphicsDeviceName { get { return "StandIn"; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int systemMemorySize { get { return 4096; } }
    }

    // PlayerPrefs: in memory; saved to Host.PlayerPrefsFile (one "key\ttype\tvalue" a line) when that is set.
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (Host.PlayerPrefsFile != null && File.Exists(Host.PlayerPrefsFile))
                    foreach (string line in File.ReadAllLines(Host.PlayerPrefsFile))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length == 3) values[p[0]] = p[1] == "i" ? int.Parse(p[2]) : p[1] == "f" ? (object)float.Parse(p[2], CultureInfo.InvariantCulture) : Uri.UnescapeDataString(p[2]);
                    }
                return values;
            }
        }
        internal static void Reset() { values = null; }
        static T Get<T>(string key, T def) { return Values.TryGetValue(key, out object v) && v is T t ? t : def; }
        public static int GetInt(string key, int defaultValue = 0) { return Get(key, defaultValue); }
        public static float GetFloat(string key, float defaultValue = 0f) { return Get(key, defaultValue); }
        public static string GetString(string key, string defaultValue = "") { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void SetFloat(string key, float value) { Values[key] = value; }
        public static void SetString(string key, string value) { Values[key] = value; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { Values.Remove(key); }
        public static void DeleteAll() { Values.Clear(); }
        public static void Save()
        {
            if (Host.PlayerPrefsFile == null) return;
            var lines = new List<string>();
            foreach (var kv in Values)
                lines.Add(kv.Key + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + (kv.Value is string s ? Uri.EscapeDataString(s) : ((IFormattable)kv.Value).ToString(null, CultureInfo.InvariantCulture)));
            File.WriteAllLines(Host.PlayerPrefsFile, lines);
        }
    }
}

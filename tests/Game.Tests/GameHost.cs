using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Hosting;
using UnityEngine.SceneManagement;

// The engine stand-in is one static world: tests that boot it run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    /// <summary>
    /// Boots the game on the engine stand-in the way the example does (Unity's part): settings pointing at a temp
    /// persistent folder and a temp copy of the shipped StreamingAssets whose pf.sy names this run's CDN port, the entry
    /// scene's objects (EntranceScene, "SDKInterface") and the login scene's LoginScene, the server stand-ins (optionally with a CDN serving a folder); runs frames until a
    /// condition holds; Dispose resets the engine and the game's static state for the next test.
    /// </summary>
    public sealed class GameHost : IDisposable
    {
        public static readonly string RepoRoot = FindRepoRoot();
        public static readonly string ShippedStreamingAssets = Path.Combine(RepoRoot, "src", "Assets", "StreamingAssets");
        public const string Platform = "Android";

        /// <summary>
        /// Each host gets a fresh folder, so a folder left behind by a failed delete never
        /// collides.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "gamehost-" + Guid.NewGuid().ToString("N"));
        public string StreamingAssets { get { return Path.Combine(Root, "StreamingAssets"); } }
        public string PersistentPath { get { return Path.Combine(Root, "persistent"); } }
        public string CdnRoot { get { return Path.Combine(Root, "cdn"); } }
        public readonly List<string> Log = new List<string>();
        /// <summary>The CDN stand-in (if asked for), login server and gateway on free ports; pf.sy and the server list of this copy name them.</summary>
        readonly GameServer.StandIn servers;
        public GameServer.LoginGateway Server { get { return servers.Server; } }
        public GameServer.WebCenter Web { get { return servers.Web; } }
        /// <summary>The account the login screen remembers (PlayerPrefs "account", set on Boot).</summary>
        public string Account = "tester";

        /// <summary>Prepares the folders; cdn: serve CdnRoot on a free port, else the port in pf.sy answers nothing.</summary>
        public GameHost(bool cdn = true)
        {
            // The game reads and rewrites only this copy, so the shipped StreamingAssets folder is
            // left as it is.
            CopyDirectory(ShippedStreamingAssets, StreamingAssets);
            Directory.CreateDirectory(PersistentPath);
            Directory.CreateDirectory(CdnRoot);
            // Server threads log too, so Log is only touched under its lock.
            servers = GameServer.StandIn.Start(new GameServer.StandInOptions { CdnRoot = cdn ? CdnRoot : null, Log = s => { lock (Log) Log.Add(s); }, WebRoot = Path.Combine(Root, "web") });
            int cdnPort;
            if (cdn)
            {
                cdnPort = servers.Cdn.Port;
            }
            else
            {
                // With no CDN, a free port is taken and released at once, so pf.sy names a port
                // that nothing listens on.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                cdnPort = ((IPEndPoint)closed.LocalEndpoint).Port;
                closed.Stop();
            }
            string pf = Path.Combine(StreamingAssets, "distribution", "pf.sy");
            File.WriteAllLines(pf, File.ReadAllLines(pf).Select(l => l.StartsWith("cdn=") || l.StartsWith("serverList=")
                ? l.Substring(0, l.IndexOf('=') + 1) + "127.0.0.1:" + cdnPort : l));
            string serverList = Path.Combine(StreamingAssets, "Lua", "Configs", "server_list.lua");
            // Every "port = N" in the file becomes the login port.
            File.WriteAllText(serverList, Regex.Replace(File.ReadAllText(serverList), @"port = \d+", "port = " + Server.LoginPort));
            File.WriteAllText(serverList, Regex.Replace(File.ReadAllText(serverList), @"(centerServer|webRoot) = ""127\.0\.0\.1:\d+""", "$1 = \"127.0.0.1:" + Web.Port + "\""));
        }

        /// <summary>The StreamingAssets version file's number of the given kind ("client" or "res").</summary>
        public uint ShippedVersion(string kind)
        {
            byte[] bytes = File.ReadAllBytes(Path.Combine(StreamingAssets, "distribution", kind + "_" + Platform + ".sy"));
            // Reads four bytes at offset 8 in the machine's byte order, so a file shorter than 12
            // bytes throws.
            return BitConverter.ToUInt32(bytes, 8);
        }

        /// <summary>Sets the engine's settings and creates the entry scene's objects; the next frame starts the game.</summary>
        public GameHost Boot()
        {
            // Resets first so nothing from an earlier boot carries into the settings below.
            Host.Reset();
            Host.StreamingAssetsPath = StreamingAssets;
            Host.PersistentDataPath = PersistentPath;
            Host.DataPath = "/data/app/com.sy.game-1/base.apk";
            Host.Platform = RuntimePlatform.Android;
            Host.ScreenWidth = 1280;
            Host.ScreenHeight = 720;
            Host.Logger = (type, message) => { lock (Log) Log.Add((type == LogType.Log ? "" : "[" + type + "] ") + message); };
            // Each loaded scene's objects, as the example adds them (the engine has no scene files).
            SceneManager.sceneLoaded += (scene, mode) => SceneTable.Add(scene.name);
            // Set before EntranceScene exists, so the login screen finds this account.
            PlayerPrefs.SetString("account", Account);
            new GameObject("SDKInterface");
            new GameObject("EntranceScene").AddComponent<EntranceScene>();
            return this;
        }

        /// <summary>Boots against a CDN whose versions are the shipped ones and runs until the login screen shows.</summary>
        public GameHost BootToLoginScreen()
        {
            // The CDN is filled before Boot so the first version check finds the shipped versions.
            GameServer.CdnFolder.Write(CdnRoot, 1, Platform, ShippedVersion("client"), ShippedVersion("res"));
            Boot();
            // On failure the whole log becomes the exception message.
            if (!RunUntil(() => UIManager.Instance.IsShow("RegisterPanel"))) throw new InvalidOperationException(string.Join("\n", Log));
            return this;
        }

        /// <summary>Runs frames a millisecond apart (so what comes over the network keeps up with game time) until the
        /// condition holds, or both gameSeconds of game time and 20 s of real time have passed.</summary>
        public bool RunUntil(Func<bool> condition, float gameSeconds = 120f)
        {
            float end = Time.unscaledTime + gameSeconds;
            System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                // Gives up only once both deadlines have passed, so a slow machine still gets the
                // game time and a fast one still gets 20 s of real time. A requested quit stops at
                // once. A condition that already holds returns without running a frame.
                if ((Time.unscaledTime >= end && clock.Elapsed.TotalSeconds > 20) || Host.QuitRequested) return false;
                Host.Frame();
                // The millisecond sleep lets network threads deliver between frames.
                System.Threading.Thread.Sleep(1);
            }
            return true;
        }

        public bool Logged(string text)
        {
            lock (Log) return Log.Any(l => l.Contains(text));
        }

        public int CountLogged(string text)
        {
            lock (Log) return Log.Count(l => l.Contains(text));
        }

        public void Dispose()
        {
            // Quit the way Unity does (OnApplicationQuit: the game uninstalls its modules without their teardown), then put back
            // what a process starts with: the once-a-process flags a boot reads, the config tables their init fills, and the
            // Singleton<T> instances (the MonoBehaviour singletons go with the engine's objects), so the next boot starts cold.
            Application.Quit();
            // The quit plays out before any static below is cleared.
            Host.Run();
            // Only types whose direct base is Singleton<T> are found. Its static _instance exists
            // once per T, so each one is cleared on its own.
            foreach (Type type in typeof(UIManager).Assembly.GetTypes())
                if (type.BaseType != null && type.BaseType.IsGenericType && type.BaseType.GetGenericTypeDefinition() == typeof(Singleton<>))
                    SetStatic(type.BaseType, "_instance", null);
            SetStatic(typeof(Global), "isApplicationQuit", false);
            SetStatic(typeof(Global), "cancelInput", false);     // a camera drag's "swallow the next click" (CameraController)
            SetStatic(typeof(MainModule), "relogin", false);
            SetStatic(typeof(MainModule), "initialize", false);
            SetStatic(typeof(UIManager), "initialize", false);
            ConfigUtil.Destory();
            // AssetLoader's asset cache and its loads in flight (a load the reset cut off would hold the next boot's same load).
            foreach (string field in new[] { "_Pool", "_LoadingCallbackDict", "_LoadingParamDict" })
                ((System.Collections.IDictionary)typeof(AssetLoader).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            SetStatic(typeof(gcloud_voice.GCloudVoice), "engine", null);     // the voice SDK's engine, with the old VoiceManager's handlers
            // The game's sockets, message handlers and event listeners are static too (modules uninstalled on quit keep theirs).
            servers.Dispose();
            FieldInfo connections = typeof(ConnectionManager).GetField("connDict", BindingFlags.NonPublic | BindingFlags.Static);
            // Open connections are closed before the dictionary is swapped, since the new one no
            // longer reaches them.
            foreach (SocketConnection connection in ((Dictionary<string, SocketConnection>)connections.GetValue(null)).Values) connection.Close();
            connections.SetValue(null, new Dictionary<string, SocketConnection>());
            ProtocolUtil.UnregisterAll();
            SetStatic(typeof(EventManager), "_instance", null);
            // ScriptableUtil's static constructor has already run and would keep the old manager.
            // _instance was nulled first, so Instance hands it a fresh one.
            SetStatic(typeof(ScriptableUtil), "eventMgr", EventManager.Instance);     // kept by its static constructor
            SetStatic(typeof(EventManager), "_managers", new Dictionary<string, EventManager>());
            Host.Reset();
            // Set after Reset, so engine output from here on goes to the console instead of this
            // host's Log.
            Host.Logger = (type, message) => Console.WriteLine(message);
            // A file still held open leaves the folder behind; only IOException is ignored.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }

        static void SetStatic(Type type, string field, object value)
        {
            // Throws NullReferenceException when no static field has that name.
            type.GetField(field, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, value);
        }

        static string FindRepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "Game.csproj"))) dir = Path.GetDirectoryName(dir);
            // Null when no parent folder holds Game.csproj. The Path.Combine for
            // ShippedStreamingAssets then throws on first use of the type.
            return dir;
        }

        static void CopyDirectory(string from, string to)
        {
            foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(dir.Replace(from, to));
            // Created explicitly so a source with no subfolders still gets its target.
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                File.Copy(file, file.Replace(from, to), true);
        }
    }
}

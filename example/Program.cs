// The Unity player's part, and no more: engine settings, the entry scene's objects, each loaded scene's objects, the
// frame loop; the CDN (and login/gateway) stand-ins listen where the game's own data (distribution/pf.sy) points.
// Usage: dotnet run --project example -- [seconds] [drop]   (no seconds: until the game quits; drop: the gateway drops
// every client after that many seconds)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GameServer;
using UnityEngine;
using UnityEngine.Hosting;
using UnityEngine.SceneManagement;

static class Program
{
    // The objects each scene of the build holds, by name; a name that is a type of the build is the component on it
    // (the engine has no scene files).
    static readonly Dictionary<string, string[]> SceneObjects = new Dictionary<string, string[]>
    {
        { "Login", new[] { "LoginScene" } },
        { "map1001", new[] { "Root" } },
        { "map1002", new[] { "Root", "Camera001", "Camera001.Target", "jingqing01" } },
        { "map2185", new[] { "Root" } },
    };

    static int Main(string[] args)
    {
        float seconds = args.Length > 0 ? float.Parse(args[0], System.Globalization.CultureInfo.InvariantCulture) : 0f;
        float drop = args.Length > 1 ? float.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 0f;
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "Game.csproj"))) repo = Path.GetDirectoryName(repo);
        string work = Path.Combine(Path.GetTempPath(), "game-example");

        Host.StreamingAssetsPath = Path.Combine(repo, "src", "Assets", "StreamingAssets");
        Host.PersistentDataPath = Path.Combine(work, "persistent");
        Host.DataPath = "/data/app/com.sy.game-1/base.apk";
        Host.Platform = RuntimePlatform.Android;
        Host.ScreenWidth = 1280;
        Host.ScreenHeight = 720;
        Host.FrameDelta = 0;
        Directory.CreateDirectory(Host.PersistentDataPath);

        // The CDN serves the versions the package ships with, one resource version ahead (a small patch).
        Dictionary<string, string> pf = StringUtil.StringToDict(File.ReadAllText(Path.Combine(Host.StreamingAssetsPath, "distribution", "pf.sy")));
        string cdnRoot = Path.Combine(work, "cdn");
        uint client = Version(Path.Combine(Host.StreamingAssetsPath, "distribution", "client_Android.sy"));
        uint res = Version(Path.Combine(Host.StreamingAssetsPath, "distribution", "res_Android.sy")) + 1;
        CdnFolder.Write(cdnRoot, int.Parse(pf["provider"]), "Android", client, res, "",
            new Dictionary<uint, IDictionary<string, byte[]>> { { res, new Dictionary<string, byte[]> { { "Configs/patch_note.txt", System.Text.Encoding.UTF8.GetBytes("resource version " + res) } } } });
        string[] cdn = pf["cdn"].Split('/')[0].Split(':');
        // The login server: the first entry of the shipped server list (Lua/Configs/server_list.lua).
        Match login = Regex.Match(File.ReadAllText(Path.Combine(Host.StreamingAssetsPath, "Lua", "Configs", "server_list.lua")), @"port = (\d+)");
        // The web center (rebates, avatars): where the server list's centerServer points.
        Match web = Regex.Match(File.ReadAllText(Path.Combine(Host.StreamingAssetsPath, "Lua", "Configs", "server_list.lua")), @"centerServer = ""[^:]*:(\d+)""");
        using (StandIn servers = StandIn.Start(new StandInOptions { Address = cdn[0], CdnRoot = cdnRoot, CdnPort = int.Parse(cdn[1]), LoginPort = int.Parse(login.Groups[1].Value),
            WebRoot = Path.Combine(work, "web"), WebPort = int.Parse(web.Groups[1].Value) }))
        {
            PlayerPrefs.SetString("account", "player1");      // the account the login screen remembers
            SceneManager.sceneLoaded += (scene, mode) =>
            {
                string[] components;
                if (!SceneObjects.TryGetValue(scene.name, out components)) return;
                Debug.Log("[host] scene " + scene.name + " loaded: adding " + string.Join(", ", components));
                foreach (string name in components)
                {
                    Type type = typeof(EntranceScene).Assembly.GetType(name);
                    GameObject go = new GameObject(name);
                    if (type != null) go.AddComponent(type);
                }
                if (scene.name.StartsWith("map")) MapScene(scene.name);
            };
            // map1002's scene intro: Camera001 plays a 3 s clip from above the start, looking at its target, the hero's mark.
            SceneManager.sceneLoaded += (scene, mode) =>
            {
                if (scene.name != "map1002") return;
                GameObject camera = GameObject.Find("Camera001");
                camera.transform.position = new Vector3(44, 8, 34);
                camera.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "Take 001", length = 3 } } };
                GameObject.Find("Camera001.Target").transform.position = GameObject.Find("jingqing01").transform.position = new Vector3(50, 1, 46);
            };
            new GameObject("SDKInterface");
            new GameObject("EntranceScene").AddComponent<EntranceScene>();
            if (drop > 0) { Host.RunFor(drop); Debug.Log("[host] the gateway drops every client"); servers.Server.DropClients(); }
            if (seconds > 0) Host.RunFor(seconds - drop); else Host.Run();
            // What the screen shows at the end: the active panels under the UI root.
            GameObject ui = GameObject.Find("UICamera/Canvas/RootSafeArea");
            if (ui != null) Debug.Log("[host] on screen: " + string.Join(", ", Enumerable.Range(0, ui.transform.childCount)
                .Select(i => ui.transform.GetChild(i).gameObject).Where(g => g.activeSelf).Select(g => g.name)));
        }
        return 0;
    }

    // A map scene also holds the ground under Root: the terrain's collider, its top at height 1 where the world's roles
    // stand. Map 1001 holds the story glide juqing/juqing01 of scene_glide_config: its trigger _01, its landing _02 and the
    // master model's glide actor (an animator with one clip, the camera Camera001 looking at Camera001.Target).
    static void MapScene(string name)
    {
        BoxCollider ground = Child(GameObject.Find("Root"), "Terrain", Vector3.zero).AddComponent<BoxCollider>();
        ground.center = new Vector3(0, 0.5f, 0);
        ground.size = new Vector3(2000, 1, 2000);
        if (name != "map1001") return;
        GameObject glide = Child(new GameObject("juqing"), "juqing01", new Vector3(40, 1, 46));
        BoxCollider trigger = Child(glide, "juqing01_01", new Vector3(40, 1, 46)).AddComponent<BoxCollider>();
        trigger.center = new Vector3(0, 3, 0);
        trigger.size = new Vector3(2, 6, 2);
        Child(glide, "juqing01_02", new Vector3(30, 1, 60));
        GameObject actor = Child(glide, "char_zhanshi_002@glide", new Vector3(40, 1, 46));
        actor.AddComponent<Animator>().runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { length = 2 } } };
        Child(actor, "Camera001", new Vector3(36, 6, 40));
        Child(actor, "Camera001.Target", new Vector3(40, 1, 46));
    }

    static GameObject Child(GameObject parent, string name, Vector3 position)
    {
        GameObject child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        child.transform.position = position;
        return child;
    }

    static uint Version(string file)
    {
        return BitConverter.ToUInt32(File.ReadAllBytes(file), 8);
    }
}

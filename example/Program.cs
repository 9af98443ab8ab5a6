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
            SceneManager.sceneLoaded += (scene, mode) => SceneTable.Add(scene.name);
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

    static uint Version(string file)
    {
        return BitConverter.ToUInt32(File.ReadAllBytes(file), 8);
    }
}

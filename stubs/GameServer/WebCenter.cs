// Stand-in for the game's web center (its center server, beside the CDN): rebate check and award, avatar upload and download, plain HTTP/1.1 on loopback.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace GameServer
{
    /// <summary>
    /// What the client posts (form fields) and gets back (JSON with the fields of its RebateParam):
    ///   POST /interfaces/inside.benefits/check  mothod=check_benefits, account_name → the account's rebate record:
    ///        {"retcode":"1","dest_server_id","gold"}, none: {"retcode":"0"}; mothod=get_benefits takes the record the same way
    ///   POST /interface/inside/HeadPortrait     role_id, photo (base64) → stores {root}/html/gamedata/photo/{role_id}.png, {"retcode":"1"}
    ///   GET  /{path}                            a stored file under {root} (the photos), 404 when missing
    /// The rebate records come from rebates.json, which ships with none; only AddRebate adds one.
    /// </summary>
    public class WebCenter : IDisposable
    {
        public class Rebate
        {
            public string account_name, dest_server_id, gold;
        }

        private readonly TcpListener listener;
        private readonly string root;
        private readonly Action<string> log;
        private readonly List<Rebate> rebates;

        public int Port { get; private set; }

        public WebCenter(string root, IPAddress address, int port, Action<string> log)
        {
            this.root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(root)) + Path.DirectorySeparatorChar;
            this.log = log ?? (s => { });
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip };
            using (Stream stream = typeof(WebCenter).Assembly.GetManifestResourceStream("rebates.json"))
            {
                rebates = JsonSerializer.Deserialize<List<Rebate>>(stream, options);
            }
            listener = new TcpListener(address, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
        }

        /// <summary>Adds a rebate record for the account (its check then answers retcode 1 until the award is taken).</summary>
        public void AddRebate(string account, string destServerId, string gold)
        {
            lock (rebates) rebates.Add(new Rebate { account_name = account, dest_server_id = destServerId, gold = gold });
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = await listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    // Latin-1 keeps one char a byte, so the body is read by its Content-Length.
                    StreamReader reader = new StreamReader(stream, Encoding.Latin1);
                    string[] parts = (reader.ReadLine() ?? string.Empty).Split(' ');
                    int length = 0;
                    for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    {
                        if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
                    }
                    char[] body = new char[length];
                    for (int read = 0; read < length;) read += Math.Max(1, reader.Read(body, read, length - read));
                    NameValueCollection form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(body)));
                    string path = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Split('?')[0]).TrimStart('/') : string.Empty;
                    byte[] reply = parts[0] == "POST" ? Post(path, form) : Get(path);
                    log("[web] " + parts[0] + " /" + path + (form["mothod"] != null ? " " + form["mothod"] : string.Empty) + (reply != null ? " 200 " + reply.Length + " bytes" : " 404"));
                    string head = (reply != null ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: " + (parts[0] == "POST" ? "application/json" : "application/octet-stream")
                        + "\r\nContent-Length: " + (reply ?? new byte[0]).Length + "\r\nConnection: close\r\n\r\n";
                    stream.Write(Encoding.ASCII.GetBytes(head));
                    if (reply != null) stream.Write(reply);
                }
                catch (Exception e) { log("[web] " + e.Message); }
            }
        }

        private byte[] Post(string path, NameValueCollection form)
        {
            Dictionary<string, string> answer = new Dictionary<string, string> { { "retcode", "0" } };
            if (path == "interfaces/inside.benefits/check")
            {
                lock (rebates)
                {
                    Rebate rebate = rebates.Find(r => r.account_name == form["account_name"]);
                    if (rebate != null && (form["mothod"] == "check_benefits" || form["mothod"] == "get_benefits"))
                    {
                        answer["retcode"] = "1";
                        answer["dest_server_id"] = rebate.dest_server_id;
                        answer["gold"] = rebate.gold;
                        if (form["mothod"] == "get_benefits") rebates.Remove(rebate);
                    }
                }
            }
            else if (path == "interface/inside/HeadPortrait")
            {
                string id = Path.GetFileName(form["role_id"] ?? string.Empty);
                if (id.Length > 0 && form["photo"] != null)
                {
                    string file = Path.Combine(root, "html", "gamedata", "photo", id + ".png");
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllBytes(file, Convert.FromBase64String(form["photo"]));
                    answer["retcode"] = "1";
                }
            }
            else
            {
                return null;
            }
            return JsonSerializer.SerializeToUtf8Bytes(answer);
        }

        private byte[] Get(string path)
        {
            string file = Path.GetFullPath(Path.Combine(root, path));
            return file.StartsWith(root) && File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

// Stand-in for the game's CDN: plain HTTP/1.1 GET of the hotfix files from a folder, on loopback.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace GameServer
{
    /// <summary>
    /// Serves the files of a folder: GET /a/b?anything → {root}/a/b (the query, e.g. ?rand or ?remote=N,
    /// is ignored), 404 when missing. The layout the hotfix (HotfixPanel) asks for, {p} = platform name,
    /// with ServerVar.serverListRoot and ServerVar.cdn both pointing at this server's root:
    ///   {provider}/versionLimit_{p}.sy         key=value lines (httpStr, cdn, client, res, force_update_apk, ...)
    ///   distribution/client_{p}.sy            version file: "sy3d" + 4 ignored bytes + uint32 LE version
    ///   distribution/res_{p}.sy               version file
    ///   distribution/client/{ver}.zip         client assembly update
    ///   distribution/resources/{max}_{p}.zip.info   12-byte records [ver u32][4 ignored][size u32]
    ///   distribution/resources/{v}_{p}.zip    resource patch of version v
    ///   subpackage/Bundles/{p}/ui/{panel}/{file}.prefab.assetbundle   a panel the package does not hold (UIManager downloads it)
    /// CdnFolder.Write builds such a folder.
    /// </summary>
    public class Cdn : IDisposable
    {
        private readonly TcpListener listener;
        protected readonly string root;
        private readonly Action<string> log;
        private readonly string tag;

        public int Port { get; private set; }
        public string Url { get { return "http://" + ((IPEndPoint)listener.LocalEndpoint).Address + ":" + Port + "/"; } }

        public Cdn(string root, IPAddress address, int port, Action<string> log, string tag = "[cdn]")
        {
            this.root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(root)) + Path.DirectorySeparatorChar;
            this.log = log ?? (s => { });
            this.tag = tag;
            listener = new TcpListener(address, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Task.Run(AcceptLoop);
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
                    // Latin-1 keeps one char a byte, so a posted body is read by its Content-Length.
                    StreamReader reader = new StreamReader(stream, Encoding.Latin1);
                    string request = reader.ReadLine();
                    int length = 0;
                    for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                        if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15).Trim());
                    char[] posted = new char[length];
                    for (int read = 0; read < length;) read += Math.Max(1, reader.Read(posted, read, length - read));
                    string[] parts = (request ?? string.Empty).Split(' ');
                    string path = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Split('?')[0]).TrimStart('/') : string.Empty;
                    string file = Path.GetFullPath(Path.Combine(root, path));
                    byte[] body = parts[0] == "POST" ? Post(path, Encoding.UTF8.GetString(Encoding.Latin1.GetBytes(posted)))
                        : parts[0] == "GET" && file.StartsWith(root) && File.Exists(file) ? File.ReadAllBytes(file) : null;
                    bool found = body != null;
                    body = body ?? new byte[0];
                    log(tag + " " + parts[0] + " /" + path + (found ? " 200 " + body.Length + " bytes" : " 404"));
                    string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: application/octet-stream\r\nContent-Length: "
                        + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                }
                catch (Exception e) { log("[cdn] " + e.Message); }
            }
        }

        /// <summary>The answer to a POST of the form body to the path; null: 404 (the CDN takes no posts).</summary>
        protected virtual byte[] Post(string path, string body) { return null; }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

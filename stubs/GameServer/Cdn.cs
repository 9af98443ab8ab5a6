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
        private readonly string root;
        private readonly Action<string> log;

        public int Port { get; private set; }
        public string Url { get { return "http://" + ((IPEndPoint)listener.LocalEndpoint).Address + ":" + Port + "/"; } }

        public Cdn(string root, IPAddress address, int port, Action<string> log)
        {
            this.root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(root)) + Path.DirectorySeparatorChar;
            this.log = log ?? (s => { });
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
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string request = reader.ReadLine();
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    string[] parts = (request ?? string.Empty).Split(' ');
                    string path = parts.Length > 1 ? Uri.UnescapeDataString(parts[1].Split('?')[0]).TrimStart('/') : string.Empty;
                    string file = Path.GetFullPath(Path.Combine(root, path));
                    bool found = parts[0] == "GET" && file.StartsWith(root) && File.Exists(file);
                    byte[] body = found ? File.ReadAllBytes(file) : new byte[0];
                    log("[cdn] GET /" + path + (found ? " 200 " + body.Length + " bytes" : " 404"));
                    string head = (found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: application/octet-stream\r\nContent-Length: "
                        + body.Length + "\r\nConnection: close\r\n\r\n";
                    byte[] headBytes = Encoding.ASCII.GetBytes(head);
                    stream.Write(headBytes, 0, headBytes.Length);
                    stream.Write(body, 0, body.Length);
                }
                catch (Exception e) { log("[cdn] " + e.Message); }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

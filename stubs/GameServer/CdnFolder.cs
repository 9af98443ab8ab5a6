// Stand-in for the game's CDN content: writes a folder of hotfix files in the layout Cdn serves.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace GameServer
{
    public static class CdnFolder
    {
        public const string EXT = "sy3d";

        /// <summary>A version file: "sy3d" + 4 ignored bytes + uint32 LE version (as HotfixPanel reads and writes it).</summary>
        public static byte[] VersionFile(uint version)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write(Encoding.ASCII.GetBytes(EXT));
            writer.Write(0u);
            writer.Write(version);
            return ms.ToArray();
        }

        /// <summary>
        /// Writes under root: {provider}/versionLimit_{platform}.sy (the given text), distribution/client_{platform}.sy,
        /// distribution/res_{platform}.sy, and for each entry of patches (res version → files, path relative to the
        /// persistent data folder → content) distribution/resources/{v}_{platform}.zip, plus
        /// distribution/resources/{resVersion}_{platform}.zip.info listing every patch with its zip size.
        /// </summary>
        public static void Write(string root, int provider, string platform, uint clientVersion, uint resVersion,
            string versionLimit = "", IDictionary<uint, IDictionary<string, byte[]>> patches = null)
        {
            string distribution = Path.Combine(root, "distribution");
            string resources = Path.Combine(distribution, "resources");
            Directory.CreateDirectory(Path.Combine(root, provider.ToString()));
            Directory.CreateDirectory(resources);
            File.WriteAllText(Path.Combine(root, provider.ToString(), "versionLimit_" + platform + ".sy"), versionLimit ?? string.Empty);
            File.WriteAllBytes(Path.Combine(distribution, "client_" + platform + ".sy"), VersionFile(clientVersion));
            File.WriteAllBytes(Path.Combine(distribution, "res_" + platform + ".sy"), VersionFile(resVersion));
            if (patches == null) return;
            MemoryStream info = new MemoryStream();
            BinaryWriter infoWriter = new BinaryWriter(info);
            foreach (KeyValuePair<uint, IDictionary<string, byte[]>> patch in patches)
            {
                string zipPath = Path.Combine(resources, patch.Key + "_" + platform + ".zip");
                File.Delete(zipPath);
                using (ZipArchive zip = ZipFile.Open(zipPath, ZipArchiveMode.Create))
                {
                    foreach (KeyValuePair<string, byte[]> file in patch.Value)
                    {
                        using (Stream entry = zip.CreateEntry(file.Key).Open())
                        {
                            entry.Write(file.Value, 0, file.Value.Length);
                        }
                    }
                }
                infoWriter.Write(patch.Key);
                infoWriter.Write(0u);
                infoWriter.Write((uint)new FileInfo(zipPath).Length);
            }
            File.WriteAllBytes(Path.Combine(resources, resVersion + "_" + platform + ".zip.info"), info.ToArray());
        }
    }
}

// Stand-in for the game's web center (its center server, beside the CDN): rebate check and award, avatar upload and download, plain HTTP/1.1 on loopback.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text.Json;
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
    public class WebCenter : Cdn
    {
        public class Rebate
        {
            public string account_name, dest_server_id, gold;
        }

        private readonly List<Rebate> rebates = Load();     // loaded before the base starts listening

        public WebCenter(string root, IPAddress address, int port, Action<string> log) : base(root, address, port, log, "[web]") { }

        private static List<Rebate> Load()
        {
            JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip };
            using (Stream stream = typeof(WebCenter).Assembly.GetManifestResourceStream("rebates.json"))
            {
                return JsonSerializer.Deserialize<List<Rebate>>(stream, options);
            }
        }

        /// <summary>Adds a rebate record for the account (its check then answers retcode 1 until the award is taken).</summary>
        public void AddRebate(string account, string destServerId, string gold)
        {
            lock (rebates) rebates.Add(new Rebate { account_name = account, dest_server_id = destServerId, gold = gold });
        }

        protected override byte[] Post(string path, string body)
        {
            NameValueCollection form = HttpUtility.ParseQueryString(body);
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
    }
}

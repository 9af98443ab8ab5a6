/*
 * Drives the game's SDK bridge, payment, low-memory release, rebate checks and avatar upload by
 * booting the game in a GameHost, running Lua chunks on the shared Lua environment, and then
 * asserting on events, on messages the server received, on log lines and on Lua globals. Replies
 * that arrive later are awaited with RunUntil, which polls a Lua global that the callback sets and
 * gives up after five seconds. The SDK test restores the two process-wide switches it flips in a
 * finally block. The Answer helper serves one minimal HTTP reply from a loopback listener, so a
 * center server can send a body that is not JSON.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// The SDK bridge without an SDK (the shipped pf.sy), payment, the web center's rebate and avatars,
    /// called from the booted game's Lua.
    public class SdkTests
    {
        /// <summary>
        /// Returns whatever the chunk returns, so a test can read a single result as Lua("return
        /// ...")[0].
        /// </summary>
        static object[] Lua(string chunk)
        {
            return Global.luaEnv.DoString(chunk);
        }

        /// <summary>
        /// Asking for bool? lets a test tell a global that is not yet set (null) from one set to
        /// false while it waits on a callback.
        /// </summary>
        static T LuaGlobal<T>(string name)
        {
            return Global.luaEnv.Global.Get<T>(name);
        }

        [Fact]
        public void Login_FromLua_DispatchesSdkLoginSuccess()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // Counting the dispatches makes the assertion prove exactly one SDK_LOGIN_SUCCESS,
                // not merely at least one.
                int dispatched = 0;
                EventManager.Instance.AddEventListener("SDK_LOGIN_SUCCESS", p => dispatched++);
                Lua("CS.SDKInterface.Login()");
                Assert.Equal(1, dispatched);
            }
        }

        [Fact]
        public void Pay_SendsOrderRequest_GatewayAnswersAnOrder_NothingIsPaid()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                UserProto015100 order = null;
                // The handler deserializes the reply body, so the test can inspect the order the
                // gateway returned.
                ProtocolUtil.Register("015100", bc => order = ProtocolUtil.Deserialize<UserProto015100>(bc));   // after GameModule's own
                Lua("CS.SDKInterface.Pay(7)");
                // On timeout, the host log is joined into the failure message.
                Assert.True(host.RunUntil(() => order != null, 5f), string.Join("\n", host.Log));
                // The negative assertions below only mean something once these frames have run.
                for (int i = 0; i < 30; i++) Host.Frame();     // a second of game time for anything the order would start
                // Single also fails if the order request was sent twice or not at all, and the
                // item id 7 passed from Lua must reach the 015099 request unchanged.
                Assert.Equal(7u, host.Server.Received.Select(m => m.Message).OfType<UserProto015099>().Single().rechargeShopItemID);
                Assert.Equal(7u, order.rechargeShopItemID);
                Assert.NotEmpty(order.orderID);
                Assert.False(host.Logged("PayResult"));
                Assert.False(host.Logged("[web]"));       // no charge posted to the center server
                // Cash staying 0 shows that receiving an order credits nothing.
                Assert.Equal(0, Singleton<DataCenter>.Instance.Get<int>("currencyData.Cash"));
            }
        }

        [Fact]
        public void SubmitRoleAndExit_ReachTheJavaStandIn_WithTheRole_ExitWithoutSdkQuits()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                SDKPlatform.UseSdk = true;      // the SDK path, as a package with the SDK takes it
                try
                {
                    // The four submit types go down the Android path, then Exit runs with the SDK
                    // on, which must not request a quit (checked further down).
                    Lua(@"for _, t in ipairs({ 'SELECT_SERVER', 'CREATE_ROLE', 'ENTER_GAME', 'LEVEL_UP' }) do
                              CS.SDKInterface.SubmitRole(CS.SDKSubmitRoleType[t]) end
                          CS.SDKInterface.Exit()");
                    Host.Platform = RuntimePlatform.IPhonePlayer;   // an iOS build hands the role to the iOS plugin, not to Java
                    Lua("CS.SDKInterface.SubmitRole(CS.SDKSubmitRoleType.ENTER_GAME)");
                }
                finally
                {
                    SDKPlatform.UseSdk = false;
                    Host.Platform = RuntimePlatform.Android;
                }
                string[] infos;
                // The log is read under its own lock, the same lock the host uses when writing it.
                lock (host.Log) infos = host.Log.Where(l => l.StartsWith("android updatePlayerInfo")).ToArray();
                // Five lines are expected in order, with types 1 to 5: one for each of the four
                // submits, then Exit, which the test expects to send submit type 5.
                Assert.Equal(5, infos.Length);
                for (int type = 1; type <= 5; type++) Assert.Contains("\"submitType\":\"" + type + "\"", infos[type - 1]);
                // infos[2] is the ENTER_GAME submit, which must carry the account as the role
                // name.
                Assert.Contains("\"roleName\":\"" + host.Account + "\"", infos[2]);
                // The iOS line begins with submit type 3 (ENTER_GAME) followed by ~, and the
                // account appears as one ~-separated field.
                lock (host.Log) Assert.Single(host.Log, l => l.StartsWith("[ios] submitRoleInfo 3~") && l.Contains("~" + host.Account + "~"));
                Assert.False(Host.QuitRequested);

                Lua("CS.SDKInterface.Exit()");          // no SDK: the game's own quit alert
                Assert.True(Host.QuitRequested);
            }
        }

        [Fact]
        public void LowMemoryCallback_ReleasesTheOpenedPanels()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Lua(@"CS.UIManager.Instance:ShowPanel('ToastPanel', 'low memory'); CS.UIManager.Instance:HidePanel('ToastPanel')
                      CS.UIManager.Instance:ShowPanel('AutoFindPathPanel'); CS.UIManager.Instance:HidePanel('AutoFindPathPanel')");
                Assert.NotNull(UIManager.Instance.GetPanel("ToastPanel"));
                // Invokes the callback directly, as the native side would, with an empty payload.
                GameObject.Find("SDKInterface").GetComponent<SDKInterface>().SDKCallback_OnLowMemory(string.Empty);
                Assert.Null(UIManager.Instance.GetPanel("ToastPanel"));
                Assert.NotNull(UIManager.Instance.GetPanel("AutoFindPathPanel"));     // PanelRules: not released
                Assert.NotNull(UIManager.Instance.GetPanel("MainPanel"));             // resident
            }
        }

        [Fact]
        public void Rebate_NoRecordAnswersFalse_ARecordAnswersTrue_GetAwardTakesIt()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Check resets checked to nil before each call, so RunUntil waits for the new
                // answer rather than an earlier one.
                Lua(@"function Check() checked = nil; CS.TestRebate.CheckAward(function(ok) checked = ok end) end
                      Check()");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("checked") != null, 5f));
                Assert.False(LuaGlobal<bool>("checked"));

                // After this rebate record is added, the next check is expected to report cash 300
                // and server id "2".
                host.Web.AddRebate(host.Account, "2", "300");
                Lua("Check()");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("checked") != null, 5f));
                Assert.True(LuaGlobal<bool>("checked"));
                Assert.Equal(300, TestRebate.cash);
                Assert.Equal("2", TestRebate.serverId);

                Lua("CS.TestRebate.GetAward(function(ok) taken = ok end)");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("taken") != null, 5f));
                Assert.True(LuaGlobal<bool>("taken"));
                // Once the award has been taken, a new check finds no record, so a rebate can be
                // claimed only once.
                Lua("Check()");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("checked") != null, 5f));
                Assert.False(LuaGlobal<bool>("checked"));
            }
        }

        [Fact]
        public void Rebate_AReplyNotJson_AnswersFalse()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                string reply = "<html>busy</html>";
                // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
                TcpListener center = new TcpListener(IPAddress.Loopback, 0);
                center.Start();
                // Two accept tasks are started because CheckAward and GetAward each make one
                // request, and each Answer serves a single connection and then closes it.
                Task.Run(() => Answer(center, reply));
                Task.Run(() => Answer(center, reply));
                // Points the game's center server at this listener, so both calls receive the HTML
                // body.
                ServerVar.centerServer = "127.0.0.1:" + ((IPEndPoint)center.LocalEndpoint).Port;
                Lua(@"checked, taken = nil, nil
                      CS.TestRebate.CheckAward(function(ok) checked = ok end)
                      CS.TestRebate.GetAward(function(ok) taken = ok end)");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("checked") != null && LuaGlobal<bool?>("taken") != null, 5f));
                Assert.False(LuaGlobal<bool>("checked"));
                Assert.False(LuaGlobal<bool>("taken"));
                center.Stop();
            }
        }

        // One HTTP exchange: reads the request to its body's end, answers 200 with the given body.
        static void Answer(TcpListener listener, string body)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                int length = 0;
                // Headers end at the first empty line. The length is parsed from the text after
                // the 15-character "Content-Length:" prefix, and int.Parse accepts the leading
                // space.
                for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(line.Substring(15));
                // Reads the whole request body before answering. A request with no Content-Length
                // reads zero characters.
                reader.ReadBlock(new char[length], 0, length);
                byte[] bytes = Encoding.ASCII.GetBytes(body);
                // The explicit length together with Connection: close tells the client where the
                // reply ends.
                stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n"));
                stream.Write(bytes);
            }
        }

        [Fact]
        public void Avatar_UploadIsStoredOnTheWebCenter_AndFoundThere()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                PhotoUtil.filePath = ResourceManager.PersistentPath;    // read once a process; this boot's folder
                byte[] png = { 0x89, (byte)'P', (byte)'N', (byte)'G', 1, 2, 3, 250 };
                File.WriteAllBytes(Path.Combine(host.PersistentPath, "image.png"), png);   // the cropped album photo
                string uuid = Singleton<DataCenter>.Instance.playerData.uuid.ToString();
                // Before the upload, the web center holds no photo for this uuid, so the check
                // returns false.
                Assert.Equal(false, Lua("return CS.PhotoUtil.CheakWebPhoto('" + uuid + "')")[0]);

                Lua(@"CS.PhotoUtil.OnUpLoadPhoto()
                      CS.PhotoUtil.UpLoadPhoto(function(ok) uploaded = ok end)");
                Assert.True(host.RunUntil(() => LuaGlobal<bool?>("uploaded") != null, 5f));
                Assert.True(LuaGlobal<bool>("uploaded"));
                // The upload must be stored byte for byte under web/html/gamedata/photo, in a file
                // named after the player's uuid.
                Assert.Equal(png, File.ReadAllBytes(Path.Combine(host.Root, "web", "html", "gamedata", "photo", uuid + ".png")));

                // The same check now finds the photo that was just uploaded.
                Assert.Equal(true, Lua("return CS.PhotoUtil.CheakWebPhoto('" + uuid + "')")[0]);
            }
        }
    }
}

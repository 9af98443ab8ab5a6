/*
 * Drives the game client in-process through GameHost against a server that records each message
 * the client sends, by port, and can push messages to clients. Each test then asserts on login,
 * scene entry, error display, heartbeat and server time. BootToWorld and EnterWorld boot a fresh
 * host and spin it with RunUntil until a condition holds; if it never does they dispose the host
 * and throw with its log. Received reads the recorded outgoing messages and Toast reads the
 * visible toast text. Global fields and the manager singletons are static, so a test resets a
 * field such as Global.mapID or Global.ping before asserting that the flow changed it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using GameServer;
using Proto;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Login through the login server and the gateway, entering the scene, heartbeat, ping and
    /// server time, against the login/gateway stand-in, from EntranceScene on.
    public class WorldTests
    {
        static T Received<T>(GameHost host, string port) where T : ProtoMessage
        {
            // Takes the first recorded message of type T on that port, or null; OfType skips
            // earlier messages of other types, so a 001009 is found even when a 001003 came first
            // on the gateway.
            return host.Server.Received.Where(m => m.Port == port).Select(m => m.Message).OfType<T>().FirstOrDefault();
        }

        internal static GameHost BootToWorld(uint mapID = 1001)
        {
            // A failed boot must not leak the host, since the caller only disposes hosts it
            // receives.
            GameHost host = new GameHost();
            try
            {
                host.Server.World.mapID = mapID;      // the map the server stand-in puts the master in
                host.BootToLoginScreen();
                // Waits until MainPanel shows and the client knows the first server role. An empty
                // roles list throws inside the condition, and that also lands in the catch below.
                if (!host.RunUntil(() => UIManager.Instance.IsShow("MainPanel") && RoleManager.Instance.GetRole(host.Server.World.roles[0].guid) != null))
                    throw new InvalidOperationException(string.Join("\n", host.Log));
                return host;
            }
            catch (Exception)
            {
                host.Dispose();     // the next test boots a cold game
                throw;
            }
        }

        /// Boots into the world and runs until the drop-down entry has ended (input unlocked, ENTER_SCENE).
        internal static GameHost EnterWorld()
        {
            GameHost host = BootToWorld();
            bool entered = false;
            // The listener is added after BootToWorld returns, so only an ENTER_SCENE raised after
            // this point sets the flag.
            EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
            // Both conditions are needed: the event can fire while manual input is still disabled
            // during the drop-down entry.
            if (host.RunUntil(() => entered && !Global.disableManual)) return host;
            host.Dispose();     // the next test boots a cold game
            throw new InvalidOperationException(string.Join("\n", host.Log));
        }

        internal static string Toast()
        {
            UIPanel toast = UIManager.Instance.GetPanel("ToastPanel");
            // Returns null while the panel is missing or hidden, so a comparison with expected
            // text stays false until a toast is visible.
            return toast != null && toast.visible ? toast.transform.Find("MsgTxt").GetComponent<Text>().text : null;
        }

        [Fact]
        public void Login_AccountFromSetting_ThroughGateway_ChoosesOfferedRole_InstallsGameModule()
        {
            // Reset so the last assertion proves that login set the map from the server, not from
            // an earlier test.
            Global.mapID = 0;
            using (GameHost host = new GameHost())
            {
                host.BootToLoginScreen();
                Assert.True(host.RunUntil(() => ModuleManager.IsModuleExist(ModuleType.GameModule)), string.Join("\n", host.Log));

                UserProto001001 login = Received<UserProto001001>(host, "login");
                Assert.Equal(host.Account, login.accountName);
                // Lower-case hex MD5 of the UTF-8 bytes of "1", the account and a fixed suffix,
                // concatenated; it is always 32 characters.
                string key = Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes("1" + host.Account + "sy3d_login")));
                Assert.Equal(key, login.loginAuthKey);
                UserProto001003 gateway = Received<UserProto001003>(host, "gateway");
                Assert.Equal(host.Account, gateway.accountName);
                UserProto001009 choose = Received<UserProto001009>(host, "gateway");
                Assert.NotEqual(0ul, choose.chooseRoleGuid);
                Assert.Equal(Global.createRoleGuid, choose.chooseRoleGuid);
                Assert.Equal(host.Server.World.mapID, Global.mapID);
            }
        }

        [Fact]
        public void EnterScene_SendsEnterAfterLoad_CreatesMasterAtServerPosition_RolesAndMainPanel()
        {
            using (GameHost host = BootToWorld())
            {
                Assert.NotNull(Received<UserProto002001>(host, "gateway"));
                World.Master m = host.Server.World.master;
                Master master = RoleManager.Instance.master;
                // The server's posX and posY land on the client's x and z, and height on y.
                Assert.Equal(new Vector3(m.posX, m.height, m.posY), master.position);
                Assert.Equal(host.Account, master.roleData.name);
                foreach (World.Role r in host.Server.World.roles)
                {
                    Role role = RoleManager.Instance.GetRole(r.guid);
                    Assert.NotNull(role);
                    Assert.Equal(new Vector3(r.posX, r.height, r.posY), role.position);
                    Assert.Equal((int)r.props[2], role.roleData.id);      // RoleStruct reads the prop list
                }

                // A role at height 0 is not created (RoleManager.CreateRole); the others of the same message are.
                UserProto002008 more = new UserProto002008();
                foreach ((ulong guid, float height) in new[] { (900101ul, 0f), (900102ul, 1f) })
                {
                    // Both monsters carry the ID property under index 2 and differ only in height.
                    tagProtoSingleObjectCreationData monster = new tagProtoSingleObjectCreationData { objectGuid = guid, objectType = 2, curPosX = 52, curPosY = 42, curPosHeight = height };
                    monster.propList.Add(new tagProtoObjectSinglePropData { propIndex = 2, propValue = 10001 });     // RolePropertyType.ID
                    more.createObjectList.Add(monster);
                }
                // The second argument is the error code; 0 means success.
                host.Server.SendToClients(2008, 0, more);
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(900102) != null), string.Join("\n", host.Log));
                // Both roles came in one message, so once 900102 exists that message has been
                // handled and 900101's absence is not a timing gap.
                Assert.Null(RoleManager.Instance.GetRole(900101));
            }
        }

        [Fact]
        public void Errors_LoginFailShowsItsDesc_UnregisteredErrorCodeIsNotDispatchedButShownFromErrorTable()
        {
            using (GameHost host = new GameHost())
            {
                // Set before boot so the login reply fails with this description.
                host.Server.LoginFailDesc = "服务器维护中";
                host.BootToLoginScreen();
                Assert.True(host.RunUntil(() => Toast() == "服务器维护中"), string.Join("\n", host.Log));
                Assert.DoesNotContain(host.Server.Received, m => m.Port == "gateway");
                // After a failed login, nothing reaches the gateway and the main connection stays
                // closed.
                Assert.False(ConnectionManager.Instance.main.Connected);

                // 001010 enters the game whatever its code; with an error code no connection registered it must not arrive.
                host.Server.SendToClients(1010, 100402, new UserProto001010 { mapID = host.Server.World.mapID, curPosHeight = 1 });
                // The toast text is the error table's content keyed by the code as a string.
                Assert.True(host.RunUntil(() => Toast() == ConfigUtil.Get<ConfigErrorStruct>("100402").content));
                // The game module is still absent, which shows that the 001010 handler never ran.
                Assert.False(ModuleManager.IsModuleExist(ModuleType.GameModule));
            }
        }

        [Fact]
        public void Heartbeat_ReplySetsPing_ServerTimeMessagesSetServerTimeAndNewDay()
        {
            using (GameHost host = BootToWorld())
            {
                // -1 cannot come from a heartbeat reply, so reaching 0 or more proves a reply
                // arrived.
                Global.ping = -1;
                Assert.True(host.RunUntil(() => Global.ping >= 0), string.Join("\n", host.Log));
                Assert.Contains(host.Server.Received, m => m.Port == "gateway" && m.Message is UserProto001011);

                host.Server.SendToClients(1044, 0, new UserProto001044 { serverUnixTime = 2000000000 });
                // The subtraction is unsigned, so a time below 2000000000 wraps to a huge number;
                // the test passes only for 2000000000 to 2000000004.
                Assert.True(host.RunUntil(() => TimeManager.Instance.serverTime - 2000000000u < 5));

                bool newDay = false;
                // Listen before sending, or the event could be missed.
                EventManager.Instance.AddEventListener(GlobalEvent.Get("NEW_DAY"), p => newDay = true);
                host.Server.SendToClients(1048, 0, new UserProto001048 { curServerUnixTime = 2100000000 });
                Assert.True(host.RunUntil(() => newDay));
                // The range is inclusive and allows up to five seconds to tick during the run.
                Assert.InRange(TimeManager.Instance.serverTime, 2100000000u, 2100000005u);
            }
        }
    }
}

/*
 * Drives the booted client through losing its link to the game server and coming back. Each test
 * starts in the world via WorldTests.BootToWorld and breaks the link by dropping clients,
 * withholding heartbeat answers or marking the network unreachable. It then presses a ReloginPanel
 * button and waits with host.RunUntil. Results are judged by counting, by type, the messages the
 * fake server has received, and by reading the client singletons UIManager, RoleManager, Global
 * and ModuleManager. Every RunUntil failure message joins the host log, so a timeout shows what
 * the client did.
 */
using System;
using System.Linq;
using GameServer;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// Network loss and reconnect: the loss shows ReloginPanel; it reconnects with the relogin key or
    /// goes back through the login screen.
    public class ReconnectTests
    {
        /// <summary>
        /// Returns a predicate rather than a bool so RunUntil can evaluate it again on each frame.
        /// It is true only when MainPanel shows, a master exists and the first server-side role has
        /// been created on the client.
        /// </summary>
        static Func<bool> InWorld(GameHost host)
        {
            return () => UIManager.Instance.IsShow("MainPanel") && RoleManager.Instance.master != null
                && RoleManager.Instance.GetRole(host.Server.World.roles[0].guid) != null;
        }

        /// <summary>
        /// Invokes the button's onClick directly, so the press does not go through pointer input.
        /// </summary>
        static void Click(string panel, string button)
        {
            UIManager.Instance.GetPanel(panel).transform.Find(button).GetComponent<Button>().onClick.Invoke();
        }

        static int Count<T>(GameHost host)
        {
            // Counts every message of type T received since the host started, boot included, so
            // callers compare against totals or against a baseline taken earlier.
            return host.Server.Received.Count(m => m.Message is T);
        }

        [Fact]
        public void GatewayDrops_ReloginPanelShows_ReconnectWithReloginKey_BackInMapWithRoles()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // The key and the object references are captured before the drop, so the test can
                // later check that the same key was sent and that the roles were rebuilt.
                string key = ServerVar.reloginKey;
                Master master = RoleManager.Instance.master;
                Role monster = RoleManager.Instance.GetRole(host.Server.World.roles[0].guid);
                host.Server.DropClients();
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("ReloginPanel")), string.Join("\n", host.Log));

                Click("ReloginPanel", "ReconnectBtn");
                // A total of two UserProto002001 means one more arrived after the reconnect, on
                // top of the one from the boot into the world.
                Assert.True(host.RunUntil(() => Count<UserProto002001>(host) == 2 && InWorld(host)()), string.Join("\n", host.Log));
                // Last picks the newest UserProto001003, the one sent on reconnect; loginType 1
                // with the saved key marks a reconnect, while the full relogin test expects 0.
                UserProto001003 relogin = host.Server.Received.Select(m => m.Message).OfType<UserProto001003>().Last();
                Assert.Equal(1u, relogin.loginType);
                Assert.Equal(key, relogin.gateServerAuthKey);
                Assert.True(Global.isReconnect);
                Assert.Equal(host.Server.World.mapID, Global.mapID);
                Assert.False(UIManager.Instance.IsShow("ReloginPanel"));
                // NotSame shows that the master and the monster were created anew rather than kept
                // across the reconnect.
                Assert.NotSame(master, RoleManager.Instance.master);
                Assert.NotSame(monster, RoleManager.Instance.GetRole(host.Server.World.roles[0].guid));
            }
        }

        [Fact]
        public void ThreeUnansweredHeartbeats_ShowReloginPanel_ReconnectRestartsNetworkCheck_NotReachableShowsItAgain()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Heartbeats are still sent but get no answer.
                host.Server.AnswerHeartbeats = false;
                // Baseline taken so that the later delta counts only heartbeats sent after
                // answering stopped.
                int beats = Count<UserProto001011>(host);
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("ReloginPanel")), string.Join("\n", host.Log));
                // The socket is still connected, so the panel came from the missed heartbeats and
                // not from a dropped connection.
                Assert.True(ConnectionManager.Instance.main.Connected);
                Assert.True(Count<UserProto001011>(host) - beats >= 3);

                // Answers are turned back on before reconnecting; otherwise the new session would
                // miss heartbeats again.
                host.Server.AnswerHeartbeats = true;
                Click("ReloginPanel", "ReconnectBtn");
                Assert.True(host.RunUntil(() => Count<UserProto002001>(host) == 2 && InWorld(host)()), string.Join("\n", host.Log));
                Assert.False(UIManager.Instance.IsShow("ReloginPanel"));
                // Reachability is static host state; turning it off after the reconnect shows that
                // the network check is running again.
                Host.Reachability = NetworkReachability.NotReachable;
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("ReloginPanel")), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void UnknownReloginKey_IsRefused_ClientStaysOutOfTheWorld()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                host.Server.DropClients();
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("ReloginPanel")), string.Join("\n", host.Log));
                // Replaced after the panel shows, so the reconnect login carries a key the server
                // does not know.
                ServerVar.reloginKey = "unknown";
                Click("ReloginPanel", "ReconnectBtn");
                Assert.True(host.RunUntil(() => WorldTests.Toast() == LanguageUtil.Get("loginError3")), string.Join("\n", host.Log));
                // RunFor and then a real Sleep give any late message time to reach the fake server
                // before the counts are read.
                Host.RunFor(1f);
                System.Threading.Thread.Sleep(200);
                // Both counts stay at one, so nothing beyond the boot-time message of each type
                // was sent after the refusal.
                Assert.Equal(1, Count<UserProto001009>(host));
                Assert.Equal(1, Count<UserProto002001>(host));
            }
        }

        [Fact]
        public void OnRelogin_GoesThroughReLoginModule_ToRegisterPanel_AndIntoTheWorldAgain()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                host.Server.DropClients();
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("ReloginPanel")), string.Join("\n", host.Log));
                // ReloginBtn takes the full login path instead of the key-based reconnect.
                Click("ReloginPanel", "ReloginBtn");
                Assert.True(host.RunUntil(() => ModuleManager.IsModuleExist(ModuleType.ReLoginModule)), string.Join("\n", host.Log));
                // GameModule must be gone and LoginModule present, so the client really left the
                // game before logging in again.
                Assert.True(host.RunUntil(() => !ModuleManager.IsModuleExist(ModuleType.GameModule) && ModuleManager.IsModuleExist(ModuleType.LoginModule)), string.Join("\n", host.Log));
                // A second UserProto001001 is the login sent after the boot-time one.
                Assert.True(host.RunUntil(() => Count<UserProto001001>(host) == 2 && InWorld(host)()), string.Join("\n", host.Log));
                // ReLoginModule shows RegisterPanel again 0.5 s after it ends: once logged in, it does not log in again.
                Host.RunFor(1f);
                // The real Sleep lets a message sent late reach the fake server before the count
                // is checked.
                System.Threading.Thread.Sleep(200);
                Assert.Equal(2, Count<UserProto001001>(host));
                // loginType 0 and Global.isReconnect false show that this was an ordinary login,
                // not a reconnect.
                Assert.Equal(0u, host.Server.Received.Select(m => m.Message).OfType<UserProto001003>().Last().loginType);
                Assert.False(Global.isReconnect);
                // the new Lua player data has the master's values again, though they are the ones it had before
                Assert.Equal((RoleManager.Instance.master.roleData as PlayerStruct).maxHp, DataCenter.Instance.Get<ulong>("playerData.maxHp"));
            }
        }
    }
}

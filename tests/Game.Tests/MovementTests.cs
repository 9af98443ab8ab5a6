using System;
using System.Linq;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// Issue 9: the master's movement (J7: click, joystick, auto path, 002003 sync) and what a walking master sets off
    /// (J11: jump points, roll jump, story glide), from EntranceScene on, against the gateway stand-in.
    public class MovementTests
    {
        /// Boots into map 1001 and waits until the drop-down entry has ended (input unlocked, ENTER_SCENE).
        static GameHost Enter()
        {
            GameHost host = WorldTests.BootToWorld();
            bool entered = false;
            EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
            Assert.True(host.RunUntil(() => entered && !Global.disableManual), string.Join("\n", host.Log));
            return host;
        }

        /// A left click (one frame down) at the screen point where the main camera sees the world point.
        static void Click(GameHost host, Vector3 world)
        {
            Host.MousePosition = CameraManager.Instance.main.WorldToScreenPoint(world);
            Host.MouseButtons[0] = true;
            Host.Frame();
            Host.MouseButtons[0] = false;
        }

        static UserProto002003[] Syncs(GameHost host)
        {
            return host.Server.Received.Select(m => m.Message).OfType<UserProto002003>().ToArray();
        }

        static bool Near(Vector3 a, Vector3 b, float d = 0.01f) { return (a - b).magnitude < d; }

        [Fact]
        public void ClickOnGround_WalksThere_SyncsWithServer_EndsIdle()
        {
            using (GameHost host = Enter())
            {
                Master master = RoleManager.Instance.master;
                Vector3 target = master.position + new Vector3(4, 0, 3);
                Click(host, target);
                Assert.Equal(BehaviourType.MOVING, master.behaviour);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE), string.Join("\n", host.Log));
                Assert.True(Near(master.position, target), master.position.ToString());
                Assert.True(host.RunUntil(() => Syncs(host).Any(s => s.moveMode == 3 && Near(new Vector3(s.destPosX, 1, s.destPosY), target))));
            }
        }

        [Fact]
        public void ClickOnNpc_WalksToIt_RequestsNpcOnArrival()
        {
            using (GameHost host = Enter())
            {
                Npc npc = (Npc)RoleManager.Instance.GetRole(900002);
                object requested = null;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("REQUEST_NPC"), p => requested = p);
                Click(host, npc.position + Vector3.up);
                Assert.True(host.RunUntil(() => requested != null), string.Join("\n", host.Log));
                Assert.Equal("20001", requested);
                Assert.True((RoleManager.Instance.master.position - npc.position).magnitude <= 2.1f);
            }
        }
    }
}

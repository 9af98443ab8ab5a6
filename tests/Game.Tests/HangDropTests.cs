/*
 * Drives auto-fight and drop pickup end to end from an entered world. The tests start and stop
 * hanging through Lua, push drop-creation messages from host.Server, run frames, and then read
 * what the client sent back. PushDrop builds a 002008 create message, and RunFor advances frames
 * against unscaled time. Attacks and Pickups count the 3001 and 002019 messages in
 * host.Server.Received. Each test opens its own GameHost in a using block and judges results
 * either by polling with host.RunUntil or by taking a count and checking it again later.
 */
using System;
using System.Linq;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// Auto-fight (HangLogic through RoleUtil from Lua) and drops with their pickup,
    /// from EntranceScene on, against the gateway stand-in.
    public class HangDropTests
    {
        /// 002008 with one drop (type 6) of the coin item at pos, owned by owner, opened `later` seconds from now
        /// (only its owner may pick it until 3 s after).
        static void PushDrop(GameHost host, ulong guid, Vector3 pos, ulong owner, uint later = 0)
        {
            // The server's plane uses X and Y, so Unity's z goes into curPosY and Unity's y into
            // curPosHeight; a drop pushed at (55, 1, 52) arrives with curPosY 52 and height 1.
            tagProtoSingleObjectCreationData data = new tagProtoSingleObjectCreationData { objectGuid = guid, objectType = 6,
                curPosX = pos.x, curPosY = pos.z, curPosHeight = pos.y };
            // Each row is an index/value pair that becomes one prop below; index 8 carries the
            // owner and index 12 the server time plus later, which sets when the drop opens.
            ulong[][] props = { new ulong[] { 0, guid }, new ulong[] { 1, 6 }, new ulong[] { 2, 300300001 }, new ulong[] { 3, 1 },
                new ulong[] { 7, 1 }, new ulong[] { 8, owner }, new ulong[] { 12, TimeManager.Instance.serverTime + later }, new ulong[] { 13, 1 } };
            foreach (ulong[] p in props) data.propList.Add(new tagProtoObjectSinglePropData { propIndex = (uint)p[0], propValue = p[1] });
            UserProto002008 msg = new UserProto002008();
            msg.createObjectList.Add(data);
            // Sent with message id 2008 and code 0 to the clients, so it arrives through the
            // normal receive path on a later frame.
            host.Server.SendToClients(2008, 0, msg);
        }

        /// Runs frames (a millisecond apart, as GameHost.RunUntil) for that much game time.
        static void RunFor(float gameSeconds)
        {
            // Unscaled time keeps the length independent of Time.timeScale, and the
            // one-millisecond sleep lets real time pass so unscaledTime moves between frames; zero
            // or negative seconds run no frame.
            float end = Time.unscaledTime + gameSeconds;
            while (Time.unscaledTime < end)
            {
                Host.Frame();
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Counts every 3001 the client has sent so far, whatever the skill; callers compare it
        /// before and after a wait.
        /// </summary>
        static int Attacks(GameHost host) { return host.Server.Received.Count(m => m.MsgId == 3001); }

        static UserProto002019[] Pickups(GameHost host)
        {
            // Kept in send order, so callers can compare the whole sequence of picked guids.
            return host.Server.Received.Select(m => m.Message).OfType<UserProto002019>().ToArray();
        }

        [Fact]
        public void StartHangFromLua_WalksToTheMonster_KillsIt_PicksUpItsDrop_FiresTrue()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // The listener appends each hang flag to a Lua table, so hangEvents[1] and
                // hangEvents[2] hold the first and second notifications.
                Global.luaEnv.DoString(@"
                    hangEvents = {}
                    CS.RoleUtil.AddHangEvent(function(on) table.insert(hangEvents, on) end)
                    CS.RoleUtil.StartHang()");
                // Checked before any frame runs, so StartHang must fire the event synchronously.
                Assert.Equal(true, Global.luaEnv.DoString("return hangEvents[1]")[0]);
                // Held before the fight so the later null check sees this same role after it is
                // removed.
                Monster monster = (Monster)RoleManager.Instance.GetRole(900001);
                Master master = RoleManager.Instance.master;
                Assert.True(host.RunUntil(() => Attacks(host) > 0), string.Join("\n", host.Log));
                Assert.True((master.position - monster.position).magnitude <= 5);                 // the cast_range of hangList's first skill
                // The first cast must be the opener skill; the plain attack 1001001 is looked for
                // later among all casts.
                Assert.Equal(1101001u, host.Server.Received.Select(m => m.Message).OfType<UserProto003001>().First().skillID);
                Assert.True(host.RunUntil(() => RoleManager.Instance.nearbyDrops.Count == 1), string.Join("\n", host.Log));
                Drop drop = (Drop)RoleManager.Instance.nearbyDrops[0];
                ulong dropId = drop.uuid;
                Assert.True(monster == null);                                   // removed by the gateway (002010)
                Assert.Equal(new Vector3(55, 1, 52), drop.position);            // where the monster died
                Assert.Equal(master.uuid, drop.dropData.owner);
                // Polling the held reference works because it compares equal to null once the drop
                // has been removed.
                Assert.True(host.RunUntil(() => drop == null), string.Join("\n", host.Log));   // picked (002019), then removed (002010)
                Assert.Equal(new ulong[] { dropId }, Pickups(host).Select(p => p.lootItemGuid).ToArray());
                UserProto003001[] casts = host.Server.Received.Select(m => m.Message).OfType<UserProto003001>().ToArray();
                Assert.True(casts.Any(c => c.skillID == 1001001), string.Join(",", casts.Select(c => c.skillID)));   // then the attack
                // Taken after the pickup; the respawned monster must draw at least one more 3001
                // for hanging to count as still running.
                int attacks = Attacks(host);
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(900001) != null), string.Join("\n", host.Log));
                Assert.Equal(new Vector3(55, 1, 52), RoleManager.Instance.GetRole(900001).position);   // back at its world.json place
                Assert.True(host.RunUntil(() => Attacks(host) > attacks), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void StopHangFromLua_StopsTheAttacks_FiresFalse()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Global.luaEnv.DoString(@"
                    hangEvents = {}
                    CS.RoleUtil.AddHangEvent(function(on) table.insert(hangEvents, on) end)
                    CS.RoleUtil.StartHang()");
                Assert.True(host.RunUntil(() => Attacks(host) > 0), string.Join("\n", host.Log));
                Global.luaEnv.DoString("CS.RoleUtil.StopHang()");
                // hangEvents[2] is false only if StopHang fired the event synchronously, after the
                // true from StartHang.
                Assert.Equal(false, Global.luaEnv.DoString("return hangEvents[2]")[0]);
                RunFor(2);                                          // the swing under way ends
                int attacks = Attacks(host);
                // Five more seconds with an unchanged 3001 count show that no new swing starts
                // after the stop.
                RunFor(5);
                Assert.Equal(attacks, Attacks(host));
                Assert.False(RoleUtil.IsHanging);
            }
        }

        [Fact]
        public void WalkingOntoADrop_PicksItUp()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // Turns off auto-pick for the current map; the returned config is an object
                // changed in place (a struct returned from a method could not be assigned this
                // way), so readers holding the same instance see the change.
                ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).is_auto_pick = 0;
                Master master = RoleManager.Instance.master;
                Vector3 spot = master.position + new Vector3(4, 0, 0);
                PushDrop(host, 800001, spot, master.uuid);
                // Waits for the drop's body to exist, so the three idle seconds below start with
                // the drop in the world.
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(800001)?.body != null), string.Join("\n", host.Log));
                // With auto-pick off, three seconds standing four units away must send no 002019.
                RunFor(3);
                Assert.Empty(Pickups(host));
                // Aims two units past the drop, so the walk crosses it instead of stopping short.
                master.MoveTo(spot + new Vector3(2, 0, 0));
                Assert.True(host.RunUntil(() => Pickups(host).Any(p => p.lootItemGuid == 800001)), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void Pickup_LeavesAnotherPlayersDrop_AndSendsARequestedDropOnce()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Vector3 spot = master.position + new Vector3(4, 0, 0);
                PushDrop(host, 800001, spot, master.uuid);          // the gateway knows no such drop: it never answers
                PushDrop(host, 800002, spot + new Vector3(0, 0, 0.5f), 77, 60);   // its owner's time outlasts the test
                // Auto-pick is on here, so the first 002019 goes out before the master moves.
                Assert.True(host.RunUntil(() => Pickups(host).Length > 0), string.Join("\n", host.Log));
                master.MoveTo(spot + new Vector3(2, 0, 0));       // walks over both, while auto-pick runs on
                // Six seconds give auto-pick many chances to resend; the exact list below proves
                // 800001 went out once and 800002, still locked to owner 77, never.
                RunFor(6);
                Assert.Equal(new ulong[] { 800001 }, Pickups(host).Select(p => p.lootItemGuid).ToArray());
            }
        }

        [Fact]
        public void Hang_WithNoMonsterLeft_PatrolsTheMonsterPoints()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // Removing 900001 with a 2010 message leaves the map without monsters before
                // hanging starts.
                UserProto002010 removal = new UserProto002010();
                removal.removeObjectGuids.Add(900001);
                host.Server.SendToClients(2010, 0, removal);
                Assert.True(host.RunUntil(() => RoleManager.Instance.nearbyMonsters.Count == 0));
                object reached = null;
                // Records the argument of the first REACH; the hang patrol must report "hang".
                EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH"), p => reached = p);
                Global.luaEnv.DoString("CS.RoleUtil.StartHang()");
                Assert.True(host.RunUntil(() => reached != null), string.Join("\n", host.Log));
                Assert.Equal("hang", reached);
                float[] point = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).monster_points[0];
                // Within 0.1 of the first entry of monster_points, read as x, y, z.
                Assert.True((RoleManager.Instance.master.position - new Vector3(point[0], point[1], point[2])).magnitude < 0.1f);
            }
        }
    }
}

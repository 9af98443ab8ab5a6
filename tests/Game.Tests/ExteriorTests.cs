using System;
using System.Linq;
using Proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// Issue 13: exteriors (mount, wing, weapon, cloak), the partner that follows and assists, display toggles, and 3D models
    /// in the UI (RenderTextureUtil), in the game booted into map 1001 against the gateway stand-in.
    public class ExteriorTests
    {
        /// Boots into map 1001 and runs until the master has landed (GameModule dispatches ENTER_SCENE after the drop-down).
        static GameHost BootToWorld()
        {
            GameHost host = new GameHost();
            try
            {
                host.BootToLoginScreen();
                bool entered = false;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
                if (!host.RunUntil(() => entered && RoleManager.Instance.GetRole(host.Server.World.roles[0].guid) != null))
                    throw new InvalidOperationException(string.Join("\n", host.Log));
                return host;
            }
            catch (Exception)
            {
                host.Dispose();
                throw;
            }
        }

        /// Pushes 002012: the given properties of one role.
        static void Props(GameHost host, ulong guid, params (uint index, ulong value)[] props)
        {
            tagProtoSingleObjectPropUpdate update = new tagProtoSingleObjectPropUpdate { objGuid = guid };
            foreach ((uint index, ulong value) in props)
                update.updateProps.Add(new tagProtoObjectSinglePropData { propIndex = index, propValue = value });
            UserProto002012 message = new UserProto002012();
            message.updateObjects.Add(update);
            host.Server.SendToClients(2012, 0, message);
        }

        static bool Under(Transform t, Transform ancestor)
        {
            for (; t != null; t = t.parent) if (t == ancestor) return true;
            return false;
        }

        [Fact]
        public void Mount_PropertySeatsBodyOnGuadianZq_ClearingTakesItOff()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                Props(host, master.uuid, (PlayerPropertyType.MOUNT, 1));
                Assert.True(host.RunUntil(() => master.hasMount && master.realBody != master.body && master.body.parent == master.realBody.Find("guadian_zq"), 10), string.Join("\n", host.Log));
                Transform mount = master.realBody;
                Props(host, master.uuid, (PlayerPropertyType.MOUNT, 0));
                Assert.True(host.RunUntil(() => !master.hasMount && master.body.parent == master.transform && mount == null, 10), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void WingWeaponCloak_EachHangsOnItsPoint_GoesWhenCleared()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                string[] points = { "guadian_cb", "guadian_wq1", "guadian_pf" };
                Props(host, master.uuid, (PlayerPropertyType.WING, 1), (PlayerPropertyType.WEAPON, 100100001), (PlayerPropertyType.CLOAK, 1));
                Assert.True(host.RunUntil(() => points.All(p => master.body.Find(p)?.childCount == 1), 10),
                    string.Join(",", points.Select(p => master.body.Find(p)?.childCount)) + string.Join("\n", host.Log));
                Assert.True(master.hasWing && master.hasWeapon && master.hasCloak);
                Props(host, master.uuid, (PlayerPropertyType.WING, 0), (PlayerPropertyType.WEAPON, 0), (PlayerPropertyType.CLOAK, 0));
                Assert.True(host.RunUntil(() => points.All(p => master.body.Find(p)?.childCount == 0), 10), string.Join("\n", host.Log));
                Assert.False(master.hasWing || master.hasWeapon || master.hasCloak);
            }
        }

        static Partner MyPartner(Master master)
        {
            return RoleManager.Instance.GetRole(RoleManager.Instance.GetOtherUUID(RoleType.Partner, master.uuid)) as Partner;
        }

        static float Flat(Vector3 a, Vector3 b) { a.y = b.y; return Vector3.Distance(a, b); }

        [Fact]
        public void Partner_AppearsBesideMaster_FollowsWhenItWalks()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                Props(host, master.uuid, (PlayerPropertyType.PARTNER, 1));
                Partner partner = null;
                Assert.True(host.RunUntil(() => (partner = MyPartner(master)) != null, 10), string.Join("\n", host.Log));
                Assert.Same(partner, master.partner);
                Assert.True(Flat(partner.position, master.position) <= 1.01f);
                Assert.True(host.RunUntil(() => partner.transform.Find("Body") != null && partner.body.name == "Body", 5));

                Vector3 start = partner.position;
                Vector3 target = master.position + new Vector3(8, 0, 0);
                Assert.True(master.MoveTo(target));
                Assert.True(host.RunUntil(() => Flat(master.position, target) < 0.1f && partner.behaviour != BehaviourType.MOVING
                    && Flat(partner.position, master.position) <= 3.1f, 10),     // Partner's FollowLogic.FOLLOW_DISTANCE
                    $"{master.position} {partner.position} " + string.Join("\n", host.Log));
                Assert.True(Flat(partner.position, start) > 4, $"{start} {partner.position}");
            }
        }

        [Fact]
        public void Partner_AssistsOnMastersTarget_Casts7001Or7002()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                Monster monster = (Monster)RoleManager.Instance.GetRole(host.Server.World.roles[0].guid);
                Props(host, master.uuid, (PlayerPropertyType.PARTNER, 1));
                Assert.True(host.RunUntil(() => MyPartner(master) != null, 10), string.Join("\n", host.Log));
                master.selectedTarget = monster;      // 13 m away: no assist
                UnityEngine.Hosting.Host.RunFor(2);
                Assert.DoesNotContain(host.Server.Received, m => m.Message is UserProto003001);

                Vector3 near = monster.position + (master.position - monster.position).normalized * 5;
                Assert.True(master.MoveTo(near));
                Assert.True(host.RunUntil(() => Flat(master.position, near) < 0.1f, 10));
                master.selectedTarget = monster;      // walking from 13 m away dropped it
                UserProto003001 cast = null;
                Assert.True(host.RunUntil(() => (cast = host.Server.Received.Select(m => m.Message).OfType<UserProto003001>().FirstOrDefault()) != null, 10),
                    string.Join("\n", host.Log));
                Assert.Contains(cast.skillID, new uint[] { 7001001, 7002001 });
                Assert.Equal(monster.uuid, cast.mainTargetGuid);
                Assert.Equal(BehaviourType.SKILL, MyPartner(master).behaviour);
            }
        }
    }
}

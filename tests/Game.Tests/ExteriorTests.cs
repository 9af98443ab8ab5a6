/*
 * Changes roles' exterior properties through pushed 002012 messages and checks how the client
 * dresses and shows them: a body seated on a mount, attachments hung on named points, a partner
 * that follows, assists and is pulled back, UI model previews drawn into render textures, and a
 * Lua-set toggle that hides other players. Every test enters the world through
 * WorldTests.EnterWorld and holds the host in a using block. Property changes go through Props,
 * and MyPartner reaches the partner through RoleManager's link from the master's uuid.
 */
using System;
using System.Linq;
using GameServer;
using Proto;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// Exteriors (mount, wing, weapon, cloak), the partner that follows and assists, display toggles, and 3D models
    /// in the UI (RenderTextureUtil), in the game booted into map 1001 against the gateway stand-in.
    public class ExteriorTests
    {
        /// Pushes 002012: the given properties of one role.
        static void Props(GameHost host, ulong guid, params (uint index, ulong value)[] props)
        {
            // One update object for one guid carries each (index, value) pair, so several
            // properties change in a single message, as in the wing, weapon and cloak test.
            tagProtoSingleObjectPropUpdate update = new tagProtoSingleObjectPropUpdate { objGuid = guid };
            foreach ((uint index, ulong value) in props)
                update.updateProps.Add(new tagProtoObjectSinglePropData { propIndex = index, propValue = value });
            UserProto002012 message = new UserProto002012();
            message.updateObjects.Add(update);
            host.Server.SendToClients(2012, 0, message);
        }

        [Fact]
        public void Mount_PropertySeatsBodyOnGuadianZq_RidesWithTheMountedActions_ClearingTakesItOff()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Props(host, master.uuid, (PlayerPropertyType.MOUNT, 1));
                // Riding shows four ways at once: hasMount, realBody becoming the mount apart from
                // body, body seated under the mount's guadian_zq point, and the mount logic in
                // Ride; up to 10 s is allowed for the model to load.
                Assert.True(host.RunUntil(() => master.hasMount && master.realBody != master.body && master.body.parent == master.realBody.Find("guadian_zq")
                    && ((MountLogic)master.GetLogic(LogicType.Mount)).mountActionType == MountActionType.Ride, 10), string.Join("\n", host.Log));
                // Kept so a later check can see the mount destroyed; Unity's == null is true for a
                // destroyed object.
                Transform mount = master.realBody;
                Assert.Equal("Mounts/mount_001.prefab", ((MountLogic)master.GetLogic(LogicType.Mount)).modelUrl);     // mount_proto 1's res_id
                Assert.Equal(ActionType.ZQ_IDLE, master.CurAction);
                // While mounted, a move plays ZQ_MOVING instead of MOVING, and arriving returns to
                // ZQ_IDLE.
                Assert.True(master.MoveTo(master.position + new Vector3(3, 0, 0)));
                Assert.Equal(ActionType.ZQ_MOVING, master.CurAction);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE, 5));
                Assert.Equal(ActionType.ZQ_IDLE, master.CurAction);

                Props(host, master.uuid, (PlayerPropertyType.MOUNT, 0));
                // Clearing the property first plays ZQ_DOWN; on failure the message is the current
                // action.
                Assert.True(host.RunUntil(() => !master.hasMount && master.CurAction == ActionType.ZQ_DOWN, 5), master.CurAction);
                // After dismounting, the body is back under the role's own transform.
                Assert.True(host.RunUntil(() => master.body.parent == master.transform && mount == null, 10), string.Join("\n", host.Log));
                Assert.True(master.MoveTo(master.position + new Vector3(3, 0, 0)));
                // Unmounted, the same move plays plain MOVING.
                Assert.Equal(ActionType.MOVING, master.CurAction);
            }
        }

        [Fact]
        public void WingWeaponCloak_EachHangsOnItsPoint_GoesWhenCleared()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                // Attachment points for wing, weapon and cloak, in the order the properties are
                // set below.
                string[] points = { "guadian_cb", "guadian_wq1", "guadian_pf" };
                Props(host, master.uuid, (PlayerPropertyType.WING, 1), (PlayerPropertyType.WEAPON, 100100001), (PlayerPropertyType.CLOAK, 1));
                // Each point must hold exactly one child; ?. makes a missing point fail the check
                // instead of throwing.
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

        /// <summary>
        /// Distance in the ground plane, since a takes b's height: (0,5,0) and (3,0,4) are 5 apart.
        /// </summary>
        static float Flat(Vector3 a, Vector3 b) { a.y = b.y; return Vector3.Distance(a, b); }

        [Fact]
        public void Partner_AppearsBesideMaster_FollowsWhenItWalks()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Props(host, master.uuid, (PlayerPropertyType.PARTNER, 1));
                Partner partner = null;
                Assert.True(host.RunUntil(() => (partner = MyPartner(master)) != null, 10), string.Join("\n", host.Log));
                Assert.Same(partner, master.partner);
                // Within 1 m of the master on the ground plane, with 0.01 of float slack.
                Assert.True(Flat(partner.position, master.position) <= 1.01f);

                Vector3 start = partner.position;
                Vector3 target = master.position + new Vector3(8, 0, 0);
                Assert.True(master.MoveTo(target));
                // Done once the master is within 0.1 of the target 8 m away and the partner has
                // stopped within 3.1, the follow distance plus slack.
                Assert.True(host.RunUntil(() => Flat(master.position, target) < 0.1f && partner.behaviour != BehaviourType.MOVING
                    && Flat(partner.position, master.position) <= 3.1f, 10),     // Partner's FollowLogic.FOLLOW_DISTANCE
                    $"{master.position} {partner.position} " + string.Join("\n", host.Log));
                // More than 4 m from its start shows the partner walked along rather than staying
                // beside the old spot.
                Assert.True(Flat(partner.position, start) > 4, $"{start} {partner.position}");
            }
        }

        [Fact]
        public void Partner_AssistsOnMastersTarget_Casts7001Or7002()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                // The monster is the first role of the gateway's world.
                Monster monster = (Monster)RoleManager.Instance.GetRole(host.Server.World.roles[0].guid);
                Props(host, master.uuid, (PlayerPropertyType.PARTNER, 1));
                Assert.True(host.RunUntil(() => MyPartner(master) != null, 10), string.Join("\n", host.Log));
                master.selectedTarget = monster;      // 13 m away: no assist
                UnityEngine.Hosting.Host.RunFor(2);
                // Two seconds with a target out of range bring no 003001 at all.
                Assert.DoesNotContain(host.Server.Received, m => m.Message is UserProto003001);

                // A point 5 m from the monster on the line toward the master.
                Vector3 near = monster.position + (master.position - monster.position).normalized * 5;
                Assert.True(master.MoveTo(near));
                Assert.True(host.RunUntil(() => Flat(master.position, near) < 0.1f, 10));
                master.selectedTarget = monster;      // walking from 13 m away dropped it
                UserProto003001 cast = null;
                Assert.True(host.RunUntil(() => (cast = host.Server.Received.Select(m => m.Message).OfType<UserProto003001>().FirstOrDefault()) != null, 10),
                    string.Join("\n", host.Log));
                // Either of the partner's two skills may be the first one cast.
                Assert.Contains(cast.skillID, new uint[] { 7001001, 7002001 });
                Assert.Equal(monster.uuid, cast.mainTargetGuid);
                // The partner is playing its skill while the cast goes out.
                Assert.Equal(BehaviourType.SKILL, MyPartner(master).behaviour);
            }
        }

        [Fact]
        public void RenderTexture_CreateByIDFromLua_PutsModelOnRawImage_ReleaseFreesIt()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // Lua makes the RawImage, records the MODEL_CREATE_COMPLETE key in the global
                // created, and asks for a model keyed 'preview'.
                object[] r = Global.luaEnv.DoString(@"
                    local raw = CS.UnityEngine.GameObject('ModelImage'):AddComponent(typeof(CS.UnityEngine.UI.RawImage))
                    CS.EventManager.Instance:AddEventListener(CS.GlobalEvent.Get('MODEL_CREATE_COMPLETE'), function(key) created = key end)
                    CS.RenderTextureUtil.CreateByID('preview', raw, CS.UnityEngine.Vector3.zero, CS.UnityEngine.Quaternion.identity, 1, 0, 0, 1)
                    return raw");
                UnityEngine.UI.RawImage raw = (UnityEngine.UI.RawImage)r[0];
                // The Lua global set by the listener shows the model has finished loading.
                Assert.True(host.RunUntil(() => Global.luaEnv.Global.Get<string>("created") == "preview", 10), string.Join("\n", host.Log));
                Camera camera = RenderTextureUtil.GetCamera("preview");
                Assert.IsType<RenderTexture>(raw.texture);
                // The raw image shows exactly the texture the preview camera renders into.
                Assert.Same(raw.texture, camera.targetTexture);
                UIRole model = RenderTextureUtil.GetRole("preview", true);
                Assert.NotNull(model);
                Assert.Equal("Characters/char_zhanshi_002", model.modelName);
                // The wing is loaded onto the model after creation, so it is waited for.
                Assert.True(host.RunUntil(() => model.body.Find("guadian_cb")?.childCount == 1, 5));     // the wing asked for
                Assert.Equal(Define.UI_MODEL_LAYER_INDEX, model.gameObject.layer);

                Global.luaEnv.DoString("CS.RenderTextureUtil.Release('preview')");
                // The result is ignored because the hard check follows; release may take frames.
                host.RunUntil(() => camera == null, 5);
                Assert.True(camera == null);
                Assert.Null(RenderTextureUtil.GetModel("preview"));
                // The freed texture is the one the next preview gets.
                Global.luaEnv.DoString("CS.RenderTextureUtil.CreateByID('again', CS.UnityEngine.GameObject('Image2'):AddComponent(typeof(CS.UnityEngine.UI.RawImage)), CS.UnityEngine.Vector3.zero, CS.UnityEngine.Quaternion.identity, 1)");
                Assert.Same(raw.texture, RenderTextureUtil.GetCamera("again").targetTexture);
            }
        }

        [Fact]
        public void Partner_FarFromOwner_IsPutBackBesideIt()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Props(host, master.uuid, (PlayerPropertyType.PARTNER, 1));
                Partner partner = null;
                Assert.True(host.RunUntil(() => (partner = MyPartner(master)) != null, 10), string.Join("\n", host.Log));
                // The result is ignored; the partner only settles if it can before the jump.
                host.RunUntil(() => partner.behaviour == BehaviourType.IDLE, 5);
                // Moves the master 15 m along z at once through the move logic's ForcePosition,
                // with no walking.
                master.GetLogic(LogicType.Move).Call("ForcePosition", master.position + new Vector3(0, 0, 15));
                float start = Time.time;
                // Under 0.01 m means the partner was set onto the master's spot, not brought to
                // within follow distance.
                Assert.True(host.RunUntil(() => Flat(partner.position, master.position) < 0.01f, 5));
                Assert.True(Time.time - start < 0.5f, "pulled, not walked: " + (Time.time - start));     // FollowLogic checks every 0.3 s
            }
        }

        [Fact]
        public void DisplayToggle_FromLua_HidesOtherPlayersBodyMountAndPartner()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // The first role of type 1 in the gateway's world, which must come with a mount
                // and a partner for the checks below.
                World.Role r = host.Server.World.roles.First(x => x.type == 1);
                Player rider = (Player)RoleManager.Instance.GetRole(r.guid);
                Assert.True(host.RunUntil(() => rider.hasMount && rider.realBody != rider.body && rider.partner != null && rider.partner.body != null, 10), string.Join("\n", host.Log));
                Transform mount = rider.realBody, partnerBody = rider.partner.body;
                Assert.True(rider.body.gameObject.activeSelf && mount.gameObject.activeSelf && partnerBody.gameObject.activeSelf);

                // The toggle takes effect at once, with no frames run before the check.
                Global.luaEnv.DoString("CS.RoleManager.Instance.playerDisable = 1");
                Assert.False(rider.body.gameObject.activeSelf || mount.gameObject.activeSelf || partnerBody.gameObject.activeSelf);
                // The master's own body stays shown.
                Assert.True(RoleManager.Instance.master.body.gameObject.activeSelf);

                Global.luaEnv.DoString("CS.RoleManager.Instance.playerDisable = 0");
                Assert.True(rider.body.gameObject.activeSelf && mount.gameObject.activeSelf && partnerBody.gameObject.activeSelf);
            }
        }
    }
}

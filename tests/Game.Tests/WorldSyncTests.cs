/*
 * Boots into the world and then pushes gateway messages to the client with
 * host.Server.SendToClients, each with its message number and proto body, to check what
 * RoleManager, the roles and their UI do with them. Before any test acts, the boot waits for the
 * main panel, the monster role, the ENTER_SCENE event and manual control. Teleport tests walk the
 * master onto a teleporter's position and then read both the client state and the requests the
 * server received. Positions follow the protocol's x, y and height, which map to Unity's x, z and
 * y.
 */
using System;
using System.Linq;
using GameServer;
using Proto;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The gateway's messages about other roles (pushed through SendToClients unless the stand-in's own
    /// rules send them) and the teleport that moves the master within the map or to another map.
    public class WorldSyncTests
    {
        /// <summary>
        /// Guids of roles that the tests look up or create.
        /// </summary>
        const ulong MONSTER = 900001, PATROL = 900004, OTHER_PLAYER = 900050;

        /// <summary>
        /// Returns a host that is ready for input, or throws with the host log after disposing the
        /// host, because the caller's using never receives it.
        /// </summary>
        static GameHost BootToWorld()
        {
            GameHost host = new GameHost();
            try
            {
                host.BootToLoginScreen();
                if (!host.RunUntil(() => UIManager.Instance.IsShow("MainPanel") && RoleManager.Instance.GetRole(MONSTER) != null))
                    throw new InvalidOperationException(string.Join("\n", host.Log));
                bool entered = false;       // the drop-down entry has ended: the master walks
                // The listener is added before the wait so that the ENTER_SCENE event cannot be
                // missed.
                EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
                // disableManual turning false means the master can be moved.
                if (!host.RunUntil(() => entered && !Global.disableManual)) throw new InvalidOperationException(string.Join("\n", host.Log));
                return host;
            }
            catch (Exception)
            {
                host.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Gives the toast text only while the panel is visible, otherwise null, so a wait can poll
        /// it before any toast has appeared.
        /// </summary>
        static string Toast()
        {
            UIPanel toast = UIManager.Instance.GetPanel("ToastPanel");
            return toast != null && toast.visible ? toast.transform.Find("MsgTxt").GetComponent<Text>().text : null;
        }

        /// <summary>
        /// Protocol y is Unity z, hence the argument order; the tolerance is 0.01.
        /// </summary>
        static void AssertAt(float x, float height, float y, Role role)
        {
            Assert.True(Vector3.Distance(new Vector3(x, height, y), role.position) < 0.01f, "at " + role.position);
        }

        /// <summary>
        /// Adds the id to 1.08E13; the double holds these integers exactly, so id 2 gives
        /// 10800000000002.
        /// </summary>
        static ulong TeleporterUuid(int id) { return (ulong)(1.08E13 + id); }

        [Fact]
        public void RemoveRoles_DestroysTheRole_ExitsItsLogics()
        {
            using (GameHost host = BootToWorld())
            {
                Role monster = RoleManager.Instance.GetRole(MONSTER);
                IRoleLogic canvas = monster.GetLogic(LogicType.CANVAS);
                // The canvas logic answers UpdateHpBar while the role is alive.
                Assert.True((bool)canvas.Call("UpdateHpBar"));
                UserProto002010 remove = new UserProto002010();
                remove.removeObjectGuids.Add(MONSTER);
                host.Server.SendToClients(2010, 0, remove);
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(MONSTER) == null), string.Join("\n", host.Log));
                // A destroyed Unity object compares equal to null; the wait only gives the
                // destruction time to finish, and the assert below checks it.
                host.RunUntil(() => monster == null, 1);
                Assert.True(monster == null);                       // destroyed
                // An exited logic answers the same command with false.
                Assert.False((bool)canvas.Call("UpdateHpBar"));    // an exited logic answers no command
                // Other roles are untouched.
                Assert.NotNull(RoleManager.Instance.GetRole(900002));
            }
        }

        [Fact]
        public void UpdateRoles_NewHpAndPkValueRefreshRoleAndRedName_UnknownGuidChangesNothing()
        {
            using (GameHost host = BootToWorld())
            {
                UserProto002008 appear = new UserProto002008();
                tagProtoSingleObjectCreationData other = new tagProtoSingleObjectCreationData { objectGuid = OTHER_PLAYER, objectType = 1, curPosX = 52, curPosY = 44, curPosHeight = 1 };
                other.plrData.plrName = "Other";
                // Property 7, which the update below calls CUR_HP, starts at 1000.
                foreach ((uint index, ulong value) in new[] { (0u, OTHER_PLAYER), (1u, 1ul), (6u, 1000ul), (7u, 1000ul), (18u, 1ul) })
                    other.propList.Add(new tagProtoObjectSinglePropData { propIndex = index, propValue = value });
                appear.createObjectList.Add(other);
                host.Server.SendToClients(2008, 0, appear);
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(OTHER_PLAYER) != null), string.Join("\n", host.Log));
                Role player = RoleManager.Instance.GetRole(OTHER_PLAYER);
                Role monster = RoleManager.Instance.GetRole(MONSTER);

                UserProto002012 update = new UserProto002012();
                // The same update goes to the new player and to a guid that no role has.
                foreach (ulong guid in new[] { OTHER_PLAYER, 123456789ul })
                {
                    tagProtoSingleObjectPropUpdate data = new tagProtoSingleObjectPropUpdate { objGuid = guid };
                    data.updateProps.Add(new tagProtoObjectSinglePropData { propIndex = 7, propValue = 300 });      // CUR_HP
                    data.updateProps.Add(new tagProtoObjectSinglePropData { propIndex = 34, propValue = 10 });      // PK_VALUE: a red name
                    update.updateObjects.Add(data);
                }
                host.Server.SendToClients(2012, 0, update);
                Assert.True(host.RunUntil(() => player.roleData.hp == 300), string.Join("\n", host.Log));
                TextMesh name = player.GetComponentsInChildren<TextMesh>(true).First(t => t.name == "NameTxt");
                // A PK value of 10 wraps the name in a red color tag.
                Assert.True(name.text.Contains("<color=#FF0000FF>Other</color>"), name.text + "\n" + string.Join("\n", host.Log));
                // The monster's hp stays at 500.
                Assert.Equal(500ul, monster.roleData.hp);
                // An unknown guid creates no role.
                Assert.Null(RoleManager.Instance.GetRole(123456789));
            }
        }

        [Fact]
        public void Patrol_GatewayWalksTheMonsterOfTheMapToItsNextPoint()
        {
            using (GameHost host = BootToWorld())
            {
                World.Role patrol = host.Server.World.maps[1002].Single(r => r.guid == PATROL);
                // Teleporter 2 leads to map 1002, where the patrol monster lives.
                RoleManager.Instance.master.MoveTo(RoleManager.Instance.GetRole(TeleporterUuid(2)).position);     // to map 1002, where it patrols
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(PATROL) != null), string.Join("\n", host.Log));
                Role monster = RoleManager.Instance.GetRole(PATROL);
                // The monster first appears at its server position.
                AssertAt(patrol.posX, patrol.height, patrol.posY, monster);
                // The wait allows up to 600 seconds for the patrol to start moving.
                Assert.True(host.RunUntil(() => monster.behaviour == BehaviourType.MOVING, 600), string.Join("\n", host.Log));
                Assert.True(host.RunUntil(() => monster.behaviour == BehaviourType.IDLE));
                // It stops at its first patrol point, whose entries are x then y.
                AssertAt(patrol.patrol[0][0], patrol.height, patrol.patrol[0][1], monster);
            }
        }

        [Fact]
        public void PullBackForcePositionAdsorption_PutTheRoleAtThePosition()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                Role monster = RoleManager.Instance.GetRole(MONSTER);
                // 2024 corrects the master's position and 2026 sets the monster's.
                host.Server.SendToClients(2024, 0, new UserProto002024 { correctPosX = 45, correctPosY = 41, correctPosHeight = 1 });
                host.Server.SendToClients(2026, 0, new UserProto002026 { objGuid = MONSTER, curPosX = 58, curPosY = 50, curPosHeight = 1 });
                // Exact equality is enough here because the positions are set rather than walked
                // to.
                Assert.True(host.RunUntil(() => master.position.x == 45 && monster.position.x == 58), string.Join("\n", host.Log));
                AssertAt(45, 1, 41, master);
                AssertAt(58, 1, 50, monster);

                // 3038 moves the skill target to crawlDestPos over frames, so the test waits until
                // it is within 0.01 of that point.
                host.Server.SendToClients(3038, 0, new UserProto003038 { skillTargetGuid = MONSTER, crawlDestPos = new tagPositionData { posX = 54, posY = 50, posHeight = 1 } });
                Assert.True(host.RunUntil(() => Vector3.Distance(monster.position, new Vector3(54, 1, 50)) < 0.01f), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void ChangeLine_LeavesOnlyTheMasterAndTheTeleporters()
        {
            using (GameHost host = BootToWorld())
            {
                Assert.NotNull(RoleManager.Instance.GetRole(TeleporterUuid(1)));
                // 2028 carries no body.
                host.Server.SendToClients(2028, 0, null);
                Assert.True(host.RunUntil(() => RoleManager.Instance.GetRole(MONSTER) == null), string.Join("\n", host.Log));
                // Every role of the server world is removed from the client.
                foreach (World.Role r in host.Server.World.roles) Assert.Null(RoleManager.Instance.GetRole(r.guid));
                Assert.NotNull(RoleManager.Instance.master);
                // The master and both teleporters remain.
                Assert.NotNull(RoleManager.Instance.GetRole(TeleporterUuid(1)));
                Assert.NotNull(RoleManager.Instance.GetRole(TeleporterUuid(2)));
            }
        }

        [Fact]
        public void MapEffect_PlaysTheConfiguredEffectAtTheStartFacingTheDirection()
        {
            using (GameHost host = BootToWorld())
            {
                // From start (40, 40) to direction (50, 40) runs along +x.
                host.Server.SendToClients(2034, 0, new UserProto002034 { effectConfigID = 1, castType = 1,
                    startPos = new tagPositionData { posX = 40, posY = 40, posHeight = 1 }, directionPos = new tagPositionData { posX = 50, posY = 40, posHeight = 1 } });
                // The effect's art is not shipped: it plays where EffectManager placed its loader, once the placeholder loaded.
                Func<Transform> effect = () => GameObject.Find("AsyncEffect")?.transform;
                Assert.True(host.RunUntil(() => effect() != null && effect().childCount > 0), string.Join("\n", host.Log));
                // The loader sits at posX, posHeight, posY.
                Assert.Equal(new Vector3(40, 1, 40), effect().position);
                // Its forward must be within 1° of +x.
                Assert.True(Vector3.Angle(Vector3.right, effect().forward) < 1f, "facing " + effect().forward);
                Assert.True(effect().GetChild(0).gameObject.activeSelf);
            }
        }

        [Fact]
        public void SyncName_RenamesThePlayersGuildAndCouple_OnItsCanvas()
        {
            using (GameHost host = BootToWorld())
            {
                Master master = RoleManager.Instance.master;
                UserProto002012 joins = new UserProto002012();      // the master is in a guild: its canvas shows the guild's name
                joins.updateObjects.Add(new tagProtoSingleObjectPropUpdate { objGuid = master.uuid });
                joins.updateObjects[0].updateProps.Add(new tagProtoObjectSinglePropData { propIndex = 21, propValue = 11 });     // GUILD_DATA
                // Guild data is set first so that the name text shows a guild part for the rename
                // to change.
                host.Server.SendToClients(2012, 0, joins);
                host.Server.SendToClients(2036, 0, new UserProto002036 { playerGuid = master.uuid, newGuildName = "Guild", newCoupleName = "Mate" });
                Assert.True(host.RunUntil(() => master.playerData.gangName == "Guild"), string.Join("\n", host.Log));
                Assert.Equal("Mate", master.playerData.coupleName);
                TextMesh name = master.GetComponentsInChildren<TextMesh>(true).First(t => t.name == "NameTxt");
                // The new guild name appears in the canvas name text.
                Assert.Contains("·Guild ", name.text);
            }
        }

        [Fact]
        public void Teleporter_ToAnotherMap_LoadsItsSceneAndEntersWithItsRoles()
        {
            using (GameHost host = BootToWorld())
            {
                string scene = null;
                // Keeps the name of the last scene loaded.
                SceneManager.sceneLoaded += (s, mode) => scene = s.name;
                Role teleporter = RoleManager.Instance.GetRole(TeleporterUuid(2));
                RoleManager.Instance.master.MoveTo(teleporter.position);
                // The first role the server lists on map 1002 proves that roles were sent after
                // entering.
                World.Role there = host.Server.World.maps[1002][0];
                Assert.True(host.RunUntil(() => Global.mapID == 1002 && RoleManager.Instance.GetRole(there.guid) != null && RoleManager.Instance.master != null), string.Join("\n", host.Log));
                // Exactly one teleport request was sent, and it targets scene 1002.
                UserProto002005 request = host.Server.Received.Select(m => m.Message).OfType<UserProto002005>().Single();
                Assert.Equal(1002u, request.destSceneID);
                Assert.Equal("map1002", scene);
                // The master enters map 1002 at (30, 1, 30).
                AssertAt(30, 1, 30, RoleManager.Instance.master);
                // Roles of the previous map are gone.
                Assert.Null(RoleManager.Instance.GetRole(MONSTER));
            }
        }

        [Fact]
        public void Teleporter_InsideTheMap_MovesTheMasterWithoutASceneLoad()
        {
            using (GameHost host = BootToWorld())
            {
                string scene = null;
                SceneManager.sceneLoaded += (s, mode) => scene = s.name;
                Master master = RoleManager.Instance.master;
                Role teleporter = RoleManager.Instance.GetRole(TeleporterUuid(1));
                master.MoveTo(teleporter.position);
                // A teleport within the map still sends the request.
                Assert.True(host.RunUntil(() => host.Server.Received.Any(m => m.Message is UserProto002005)), string.Join("\n", host.Log));
                // The master is moved to x 50, z 50.
                Assert.True(host.RunUntil(() => master.position.x == 50 && master.position.z == 50), string.Join("\n", host.Log));
                // No scene load happens.
                Assert.Null(scene);
                // Only one 2001 message was received.
                Assert.Equal(1, host.Server.Received.Count(m => m.Message is UserProto002001));
                // The master object itself is kept.
                Assert.Same(master, RoleManager.Instance.master);
                Assert.NotNull(RoleManager.Instance.GetRole(MONSTER));
            }
        }

        [Fact]
        public void Teleporter_BelowTheMapsEnterLevel_ShowsAToastAndSendsNothing()
        {
            using (GameHost host = BootToWorld())
            {
                // Raises map 1002's entry level in the Lua config to 30, which the master's level
                // does not reach.
                Global.luaEnv.DoString("require('Configs/map/map_info')['1002'].enter_min_level = 30");
                Role teleporter = RoleManager.Instance.GetRole(TeleporterUuid(2));
                RoleManager.Instance.master.MoveTo(teleporter.position);
                Assert.True(host.RunUntil(() => Toast() == "30级才能进入"), string.Join("\n", host.Log));
                System.Threading.Thread.Sleep(300);     // what the client sent with the toast has reached the gateway
                Assert.DoesNotContain(host.Server.Received, m => m.Message is UserProto002005);
                // The master stays on map 1001.
                Assert.Equal(1001u, Global.mapID);
            }
        }
    }
}

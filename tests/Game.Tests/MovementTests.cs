/*
 * Checks the master's movement in an entered world by feeding input the way the game reads it.
 * Click puts the mouse over a world point for one frame, and Lua calls MoveManual, Jump and
 * MoveTo. Configured jump points, glides and tower points are reached by walking into them.
 * Results are judged by the master's behaviour and position, by globals such as
 * Global.disableManual and Global.autoData, and by the 002003, 002037 and 002053 messages sent to
 * host.Server. Each test builds its own host, waits with RunUntil and prints host.Log when a wait
 * fails.
 */
using System;
using System.Linq;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// The master's movement (click, joystick, auto path, 002003 sync) and what a walking master sets off
    /// (jump points, roll jump, story glide), from EntranceScene on, against the gateway stand-in.
    public class MovementTests
    {
        /// A left click (one frame down) at the screen point where the main camera sees the world point.
        static void Click(Vector3 world)
        {
            // Projects the world point through the main camera, so the click lands on whatever
            // that camera shows there.
            Host.MousePosition = CameraManager.Instance.main.WorldToScreenPoint(world);
            Host.MouseButtons[0] = true;
            Host.Frame();
            // Released after one frame, so the next frame sees the button up and only one click is
            // read.
            Host.MouseButtons[0] = false;
        }

        static UserProto002003[] Syncs(GameHost host)
        {
            return host.Server.Received.Select(m => m.Message).OfType<UserProto002003>().ToArray();
        }

        /// <summary>
        /// The default 0.01 tolerance asks for practical equality; callers widen it where the
        /// master may still be moving.
        /// </summary>
        static bool Near(Vector3 a, Vector3 b, float d = 0.01f) { return (a - b).magnitude < d; }

        [Fact]
        public void ClickOnGround_WalksThere_SyncsWithServer_EndsIdle()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Vector3 target = master.position + new Vector3(4, 0, 3);
                Click(target);
                // Checked right after the click frame, so the click must start the walk on that
                // same frame.
                Assert.Equal(BehaviourType.MOVING, master.behaviour);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE), string.Join("\n", host.Log));
                Assert.True(Near(master.position, target), master.position.ToString());
                // A moveMode 3 sync names the destination. 002003 carries only X and Y, so height
                // 1 is put back, and the check passes only while the master stands at height 1.
                Assert.True(host.RunUntil(() => Syncs(host).Any(s => s.moveMode == 3 && Near(new Vector3(s.destPosX, 1, s.destPosY), target))));

                // Arrival stopped the agent; the next click walks again.
                Vector3 next = target + new Vector3(-3, 0, 2);
                Click(next);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE && Near(master.position, next), 5), master.position.ToString());
            }
        }

        [Fact]
        public void ClickOnNpc_WalksToIt_RequestsNpcOnArrival()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                // Cast to Npc, so a role of another kind under 900002 fails here; its position is
                // read before the walk.
                Npc npc = (Npc)RoleManager.Instance.GetRole(900002);
                object requested = null;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("REQUEST_NPC"), p => requested = p);
                // The click is aimed one unit above the NPC's position.
                Click(npc.position + Vector3.up);
                Assert.True(host.RunUntil(() => requested != null), string.Join("\n", host.Log));
                Assert.Equal("20001", requested);
                // Arrival stops within 2.1 units of the NPC, not on it.
                Assert.True((RoleManager.Instance.master.position - npc.position).magnitude <= 2.1f);
            }
        }

        [Fact]
        public void Joystick_MoveManualFromLua_MovesRelativeToCamera_SyncsEveryQuarterSecond()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Vector3 start = master.position;
                Vector3 right = CameraManager.Instance.main.transform.right;
                // Twenty frames with the stick held right; MoveManual must report true each time.
                for (int i = 0; i < 20; i++)
                {
                    Assert.True((bool)Global.luaEnv.DoString("return CS.RoleManager.Instance.master:MoveManual(1, 0)")[0]);
                    Host.Frame();
                }
                Vector3 moved = master.position - start;
                // Movement must follow the camera's right vector flattened onto the ground, within
                // one degree, and cover more than two units.
                Assert.True(Vector3.Angle(moved, new Vector3(right.x, 0, right.z)) < 1 && moved.magnitude > 2, moved.ToString());
                Assert.Equal(BehaviourType.MOVING, master.behaviour);
                Assert.True(host.RunUntil(() => Syncs(host).Count(s => s.moveMode == 2) >= 2), string.Join("\n", host.Log));
                UserProto002003 last = Syncs(host).Last(s => s.moveMode == 2);
                // Compared only in X/Z and with a 1.5 margin, because the master's position is
                // read some time after that sync was sent.
                Assert.True(Near(new Vector3(last.destPosX, 0, last.destPosY), new Vector3(master.position.x, 0, master.position.z), 1.5f));
            }
        }

        [Fact]
        public void AutoPath_GlobalAutoDataFromLua_WalksToThePoint_DispatchesReach()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                object reached = null;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH"), p => reached = p);
                // Lua builds the gotoPos command tagged 'spot' and walks the master to the
                // command's NextPos.
                Global.luaEnv.DoString(@"
                    CS.Global.autoData = CS.CommandStruct('gotoPos', CS.Global.mapID, CS.UnityEngine.Vector3(44, 1, 35), 'spot')
                    CS.RoleManager.Instance.master:MoveTo(CS.Global.autoData.NextPos)");
                Assert.True(host.RunUntil(() => reached != null), string.Join("\n", host.Log));
                Assert.Equal("spot", reached);
                Assert.True(Near(RoleManager.Instance.master.position, new Vector3(44, 1, 35)));
                // Arrival clears Global.autoData, so the command is finished once REACH fires.
                Assert.Null(Global.autoData);
            }
        }

        [Fact]
        public void WalkingIntoJumpPoint_LeapsToItsEnd_SyncsTheLeap_ThenTheAutoPathGoesOn()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                LeapStruct leap = GraphUtil.leapdic["1"];
                // The point lies half the master's distance past the jump start on the same line;
                // with the master at (0,1,0) and the start at (10,1,0), it is (15,1,0).
                Vector3 beyond = leap.startPos + (leap.startPos - master.position) / 2;       // the straight walk crosses the jump point
                object reached = null;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH"), p => reached = p);
                // Set as the global auto command, so the walk resumes toward beyond after the leap
                // and fires REACH with tag "beyond".
                Global.autoData = new CommandStruct("gotoPos", Global.mapID, beyond, "beyond");
                master.MoveTo(Global.autoData.NextPos);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.LEAPING), string.Join("\n", host.Log));
                Assert.True(host.RunUntil(() => master.behaviour != BehaviourType.LEAPING));     // the same frame walks on a step
                Assert.True(Near(master.position, leap.endPos, 0.5f), master.position.ToString());
                // The leap sync uses moveMode 4 and names the leap id and the exact end point in X
                // and Z.
                Assert.Contains(Syncs(host), s => s.moveMode == 4 && s.jumpId == leap.id && s.destPosX == leap.endPos.x && s.destPosY == leap.endPos.z);
                Assert.True(host.RunUntil(() => reached != null), string.Join("\n", host.Log));
                Assert.True(Near(master.position, beyond));
                // Manual control is given back after the leap.
                Assert.False(Global.disableManual);
            }
        }

        [Fact]
        public void WalkingIntoStoryGlide_LooksThroughTheActorsCamera_LandsTheMaster_SendsGlideId()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                StoryJumpInfoStruct glide = ConfigUtil.Get<StoryJumpInfoStruct>("1");
                Vector3 trigger = new Vector3(glide.src_pos_x, glide.src_pos_y, glide.src_pos_z);
                Vector3 landing = new Vector3(glide.dst_pos_x, glide.dst_pos_y, glide.dst_pos_z);
                // Aims a quarter of the master's distance past the trigger, so the straight walk
                // passes over it.
                master.MoveTo(trigger + (trigger - master.position) / 4);
                Assert.True(host.RunUntil(() => host.Server.Received.Any(m => m.Message is UserProto002053)), string.Join("\n", host.Log));
                // Single requires exactly one 002053, and it must carry the config's glide_id.
                Assert.Equal((uint)glide.glide_id, host.Server.Received.Select(m => m.Message).OfType<UserProto002053>().Single().glideConfigID);
                // By the time 002053 has been sent, the master is already at the landing point.
                Assert.True(Near(master.position, landing), master.position.ToString());
                // During the glide the main camera is parented under Camera001 and manual input is
                // off.
                Assert.Equal("Camera001", CameraManager.Instance.main.transform.parent.name);
                Assert.True(Global.disableManual);
                Assert.True(host.RunUntil(() => !Global.isStoryJumping));      // the actor's clip has played
                // After the clip, the camera returns under Root and manual control comes back.
                Assert.Equal("Root", CameraManager.Instance.main.transform.parent.name);
                Assert.False(Global.disableManual);
            }
        }

        [Fact]
        public void RollJumpFromLua_AsksTheServer_RollsForwardToTheAnsweredPoint()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                // Six units ahead along the body's facing, computed before the jump starts.
                Vector3 expected = master.position + master.body.forward.normalized * 6f;
                Global.luaEnv.DoString("CS.RoleManager.Instance.master:Jump()");
                // Set by Jump itself, before any frame runs.
                Assert.True(Global.isJumping);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.JUMP), string.Join("\n", host.Log));
                // Exactly one 002037 request goes out, and its X/Y destination must be the point
                // six units ahead.
                UserProto002037 asked = host.Server.Received.Select(m => m.Message).OfType<UserProto002037>().Single();
                Assert.True(Near(new Vector3(asked.destPosX, 1, asked.destPosY), expected));
                Assert.True(host.RunUntil(() => Near(master.position, expected), 1), master.position.ToString());

                // The jump action's end idles the master; a click walks again.
                Vector3 next = expected + new Vector3(3, 0, 2);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE, 2), master.behaviour.ToString());
                Click(next);
                Assert.True(host.RunUntil(() => master.behaviour == BehaviourType.IDLE && Near(master.position, next), 5), master.position.ToString());
            }
        }

        [Fact]
        public void TowerPointOnMap2185_EmptyPointOffersTheTowerChoice_BuiltTowerShowsItsFireRange()
        {
            using (GameHost host = new GameHost())
            {
                // The map id is set on the server world before boot, so the game enters map 2185.
                host.Server.World.mapID = 2185;
                host.BootToLoginScreen();
                bool entered = false;
                EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);
                // Waits for the scene entry and for manual control to return before moving.
                Assert.True(host.RunUntil(() => entered && !Global.disableManual), string.Join("\n", host.Log));
                Master master = RoleManager.Instance.master;
                BuildingTowerPosStruct point = ConfigUtil.buildingTowerPosList[0];
                // Found before the walk; the Pos1 fire range must belong to the first tower point
                // in buildingTowerPosList.
                Transform fireRange = GameObject.Find("EmptyBuildingTowers").transform.Find("Pos1/FireRange");
                // pos_y is the ground-plane Y, so it becomes Unity's z; the master's height is
                // kept.
                master.MoveTo(new Vector3(point.pos_x, master.position.y, point.pos_y));
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("JMDLDefTowerSelectPanel")), string.Join("\n", host.Log));
                // An empty point offers the choice panel and shows no fire range.
                Assert.Equal(0, fireRange.childCount);

                // require returns Lua's cached module table, so setting builtTowers here changes
                // the table the UI command code holds.
                Global.luaEnv.DoString("require('Core/UICommand').builtTowers[" + point.pos_index + "] = true");
                // After this event the built point must gain fire-range children and the choice
                // panel must close.
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("DEF_TOWER_MOD"));
                Assert.True(host.RunUntil(() => fireRange.childCount > 0), string.Join("\n", host.Log));
                Assert.False(UIManager.Instance.IsShow("JMDLDefTowerSelectPanel"));
            }
        }

        [Fact]
        public void Refused_ClickOnUi_ClickWhileUnclickable_MovesOfADeadMaster()
        {
            using (GameHost host = WorldTests.EnterWorld())
            {
                Master master = RoleManager.Instance.master;
                Vector3 start = master.position, target = start + new Vector3(4, 0, 3);
                // Runs ten frames, then checks that the master neither moved nor started walking.
                Action stays = () =>
                {
                    for (int i = 0; i < 10; i++) Host.Frame();
                    Assert.Equal(start, master.position);
                    Assert.NotEqual(BehaviourType.MOVING, master.behaviour);
                };

                // A widget of the main panel under the pointer takes the click.
                GameObject widget = new GameObject("Widget");
                // The Image makes the widget a raycast target that covers 100 by 100 units.
                widget.AddComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
                widget.AddComponent<UnityEngine.UI.Image>();
                widget.transform.SetParent(UIManager.Instance.GetPanel("MainPanel").transform, false);
                Vector3 screen = CameraManager.Instance.main.WorldToScreenPoint(target);
                // Offsets the widget from the canvas center by the click's distance from the
                // screen center, so the widget sits under the click.
                widget.transform.position = GameObject.Find("UICamera/Canvas").transform.position + new Vector3(screen.x - Screen.width / 2f, screen.y - Screen.height / 2f, 0);
                Click(target);
                stays();
                UnityEngine.Object.Destroy(widget);

                Global.clickable = false;
                Click(target);
                stays();
                Global.clickable = true;

                // The last block tests refusal only if the master is dead by this point, so that
                // is asserted first.
                Assert.True(master.Dead());
                Click(target);
                // Both move calls must report false for a dead master.
                Assert.False(master.MoveManual(1, 0));
                Assert.False(master.MoveTo(target));
                stays();
                // No manual or walk sync may go out in any of the three refused cases.
                Assert.DoesNotContain(Syncs(host), s => s.moveMode == 2 || s.moveMode == 3);
            }
        }
    }
}

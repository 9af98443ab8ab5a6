/*
 * Boots the game through GameHost, either to the login screen or into the world, and checks the
 * utilities the game and its Lua call against the shipped data, both from C# and from Lua chunks
 * run on Global.luaEnv. Each test owns its host in a using block, so the booted game is disposed
 * even when an assertion throws. A Lua chunk's return values come back as an object array in
 * return order. Host.Frame advances one frame, while host.RunUntil advances frames until its
 * condition holds and returns false if it runs out of time.
 */
using System;
using UnityEngine;
using UnityEngine.Hosting;
using XLua;
using Xunit;

namespace Game.Tests
{
    /// The utilities and data Lua and the game call, the summon drawing, and the Lua bridge's
    /// reflection path for params and out parameters, in the booted game.
    public class UtilityTests
    {
        [Fact]
        public void Lua_TextUtilities_OnTheShippedData()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // The filter masks a blocked word with asterisks, a known error code maps to its
                // message, an unknown code comes back as the code itself, and the last value is
                // the first family name of the role-creation config.
                object[] r = Global.luaEnv.DoString(@"
                    return CS.BlockWordUtil.GetFilteredTxt('你是傻瓜吗'), CS.LanguageUtil.GetError('100401'), CS.LanguageUtil.GetError('999999'),
                           CS.ConfigCreateRoleStruct.config.familyName1[0]");
                Assert.Equal(new object[] { "你是***吗", "账号验证失败", "999999", "李" }, r);
            }
        }

        [Fact]
        public void ConfigUtil_AdvanceKeyedByShape_TowerPositions_KartingRotationNearANode()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // GetAdvance looks the row up by its string key; an absent key such as "404" gives
                // null rather than throwing.
                Assert.Equal("wing_001", ConfigUtil.GetAdvance<ConfigWingStruct>("1").model_id);
                Assert.Null(ConfigUtil.GetAdvance<ConfigWingStruct>("404"));
                Assert.Equal(1, ConfigUtil.buildingTowerPosList[0].pos_index);
                // A point close to a karting node takes that node's rotation, compared as a 90°
                // yaw to three decimals; the next point gets the identity rotation.
                Assert.Equal(90f, ConfigUtil.GetKartingNodeRotation(new Vector3(10.5f, 0, 9.5f)).eulerAngles.y, 3);
                Assert.Equal(Quaternion.identity, ConfigUtil.GetKartingNodeRotation(new Vector3(12, 0, 10)));
            }
        }

        [Fact]
        public void MapUtil_PositionToRatioAndBack_DataCenterLevel_BindingReachesItsListener()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Converting map 1001's position (50, 40) to a ratio and back must give the same
                // position.
                object[] r = Global.luaEnv.DoString(@"
                    local ratio = CS.MapUtil.PositionToRatio2D(1001, 50, 40)
                    local p = CS.MapUtil.Ratio2DToPosition(1001, ratio.x, ratio.y)
                    return ratio.x, ratio.y, p.x, p.y");
                // Float math leaves small errors, so every value is rounded to three decimals
                // first: ratio (0.25, 0.2), position (50, 40).
                Assert.Equal(new double[] { 0.25, 0.2, 50.0, 40.0 }, Array.ConvertAll(r, v => Math.Round(Convert.ToDouble(v), 3)));

                // The data center's level is filled from what the server holds for the master.
                Assert.Equal((int)host.Server.World.master.level, DataCenter.Instance.Get<int>("playerData.level"));

                // DataCenter's hp change → GameCommand.UpdateBind → Lua Command.UpdateBind → the BindingData's EventManager.
                object bound = null;
                // The binding is taken from the Lua DataCenter singleton, and the listener keeps
                // the last value it gets for the "playerData.hp" path.
                BindingUtil.Add(Global.luaEnv.DoString("return require('Core/DataCenter').Instance.binding")[0] as BindingData, "playerData.hp", v => bound = v);
                PlayerStruct data = RoleManager.Instance.master.roleData as PlayerStruct;
                // Lowering hp on the role's data alone is not what is checked; assigning
                // playerData back on the next line pushes the change to the binding.
                data.hp = data.hp - 1;
                DataCenter.Instance.playerData = data;
                Assert.Equal(data.hp, Convert.ToUInt64(bound));
            }
        }

        [Fact]
        public void GameCommand_CallsLuaAndReturnsItsValue_AlertCallsBackOnConfirm()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // TimeFormat, run through Lua's UI commands, turns 3661 seconds into hours,
                // minutes and seconds: 3600 + 60 + 1 gives "01:01:01".
                Assert.Equal("01:01:01", GameCommand.CallUICommandMethod<string>("TimeFormat", 3661));
                Assert.Equal(0, GameCommand.GetShieldPrecent());

                bool confirmed = false;
                GameCommand.Alert("确定退出?", () => confirmed = true, null);
                // The alert panel opens asynchronously, so the test waits for it and shows the
                // host log if it never appears.
                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("AlertSimplePanel")), string.Join("\n", host.Log));
                Transform panel = UIManager.Instance.GetPanel("AlertSimplePanel").transform;
                Assert.Equal("确定退出?", panel.Find("MsgTxt").GetComponent<UnityEngine.UI.Text>().text);
                // Clicking confirm runs the callback and hides the panel within the click itself,
                // because both are asserted with no frame in between.
                panel.Find("ConfirmBtn").GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
                Assert.True(confirmed);
                Assert.False(UIManager.Instance.IsShow("AlertSimplePanel"));
            }
        }

        [Fact]
        public void ObjectUtil_CreateItemGroup_FromLua_CreatesAFewEachFrameThenCallsBack()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // done and created are Lua globals, not locals, so C# can read them later through
                // luaEnv.Global; with 1, 5, 2 the test expects items numbered 1 to 5, two per
                // frame.
                Transform parent = (Transform)Global.luaEnv.DoString(@"
                    local source = CS.UnityEngine.GameObject('Source')
                    local parent = CS.UnityEngine.GameObject('Grid').transform
                    done, created = 0, {}
                    CS.ObjectUtil.CreateItemGroup(source.transform, parent, true, 'Item{0}', 1, 5, 2,
                        function() done = done + 1 end, function(i) created[#created + 1] = i end)
                    return parent")[0];
                // The first frame creates two children.
                Host.Frame();
                Assert.Equal(2, parent.childCount);
                // The other three follow in later frames (2 + 2 + 1), and then the done callback
                // runs once.
                Assert.True(host.RunUntil(() => Global.luaEnv.Global.Get<int>("done") == 1, 1));
                Assert.Equal(5, parent.childCount);
                // The 'Item{0}' format with index 5 names the fifth child Item5.
                Assert.Equal("Item5", parent.GetChild(4).name);
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Array.ConvertAll(Global.luaEnv.DoString("return table.unpack(created)"), Convert.ToInt32));

                // a group of no items creates none and still calls back
                Global.luaEnv.DoString(@"local grid = CS.UnityEngine.GameObject.Find('Grid').transform
                    CS.ObjectUtil.CreateItemGroup(grid:GetChild(0), grid, true, 'None{0}', 1, 0, 2, function() done = done + 1 end, nil)");
                // With a count of 0 the done callback still runs, but no child is added.
                Assert.True(host.RunUntil(() => Global.luaEnv.Global.Get<int>("done") == 2, 1));
                Assert.Equal(5, parent.childCount);
            }
        }

        [Fact]
        public void SummonDrawing_DragInRangeDrawsAndReleaseCaptures_OutOfRangeAddsNoPoint()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // The pen is parented to a new camera object before SummonDrawLogic is added, and
                // the component that Lua returns is cast to the C# type.
                SummonDrawLogic draw = (SummonDrawLogic)Global.luaEnv.DoString(@"
                    local camera = CS.UnityEngine.GameObject('SummonCamera')
                    camera:AddComponent(typeof(CS.UnityEngine.Camera))
                    local pen = CS.UnityEngine.GameObject('Pen')
                    pen.transform:SetParent(camera.transform, false)
                    return pen:AddComponent(typeof(CS.SummonDrawLogic))")[0];
                LineRenderer line = null;
                Host.MousePosition = new Vector3(100, 100, 0);                  // outside 200–400 × 120–330
                Host.MouseButtons[0] = true;
                // Holding the button for three frames outside the area adds no point to the line.
                for (int i = 0; i < 3; i++) Host.Frame();
                line = draw.GetComponent<LineRenderer>();
                Assert.Equal(0, line.positionCount);

                Host.MousePosition = new Vector3(300, 200, 0);
                // Inside the area each held frame adds one point, so three frames give three
                // positions.
                for (int i = 0; i < 3; i++) Host.Frame();
                Assert.Equal(3, line.positionCount);
                Assert.True(draw.drawing);

                // Releasing the button clears the line, ends drawing and leaves a captured decal
                // texture 300 pixels wide.
                Host.MouseButtons[0] = false;
                Host.Frame();
                Assert.Equal(0, line.positionCount);
                Assert.False(draw.drawing);
                Assert.Equal(300, draw.decalTexture.width);
            }
        }

        [Fact]
        public void Lua_ReflectionCalls_TakeParamsArrays_AndReturnOutValues()
        {
            using (GameHost host = new GameHost().BootToLoginScreen())
            {
                // The bridge fills Concat's params array from the Lua arguments, and GetFullPath's
                // out value comes back as a second result after its return value.
                object[] r = Global.luaEnv.DoString(@"
                    local kind, path = CS.ResourceManager.GetFullPath('Configs/minimap.json', CS.LoaderMode.Sync)
                    return CS.StringUtil.Concat('a', 1, 'b'), CS.StringUtil.Concat(), kind, path");
                // 'a', 1 and 'b' are joined as "a1b", while an empty params array gives an empty
                // string.
                Assert.Equal("a1b", r[0]);
                Assert.Equal("", r[1]);
                // In Sync mode the config path resolves to the streaming path.
                Assert.Equal(ResourcePathType.StreamPath, r[2]);
                Assert.EndsWith("minimap.json", (string)r[3]);
            }
        }
    }
}

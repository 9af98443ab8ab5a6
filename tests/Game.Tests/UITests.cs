/*
 * Exercises UIManager and its widgets in a client booted into the world. It covers mutex panels,
 * the release of older hidden panels and refusal by open rules. It also covers downloading panels
 * missing from the package, preloading and the loading-panel clone. The remaining tests cover
 * modal background clicks, transparency, fade, the dropdown, button events, the boss HP slider and
 * monster bubbles. Many steps run through Lua via Global.luaEnv, so they take the same entry
 * points game scripts use. Pointer input is simulated through the static Host mouse one frame at a
 * time, and waits use host.RunUntil with a time limit.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Hosting;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The UI framework (UIManager/UIPanel), its widgets and the chat bubbles, in the game booted into map 1001.
    public class UITests
    {
        /// <summary>
        /// Runs a Lua chunk in the game's Lua environment; callers here ignore the returned values.
        /// </summary>
        static object[] Lua(string code) { return Global.luaEnv.DoString(code); }

        static bool Shown(string panel) { return UIManager.Instance.IsShow(panel); }

        // The host's mouse: moved to the screen point (one frame), pressed (one frame) and released (one frame).
        static void Click(float x, float y)
        {
            Host.MousePosition = new Vector3(x, y, 0);
            Host.Frame();
            Host.MouseButtons[0] = true;
            Host.Frame();
            Host.MouseButtons[0] = false;
            Host.Frame();
        }

        // A panel the package does not hold, on the CDN under subpackage/ as the game asks for it.
        static void PutOnCdn(GameHost host, string panel, string file)
        {
            // Path parts are lowercased; panel FashionNewPanel and file FashionNewPanel_Item give
            // subpackage/Bundles/<platform>/ui/fashionnewpanel/fashionnewpanel_item.prefab.assetbundle,
            // the same relative path the test later finds under PersistentPath.
            string path = Path.Combine(host.CdnRoot, "subpackage", "Bundles", GameHost.Platform, "ui", panel.ToLower(), file.ToLower() + ".prefab.assetbundle");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The bundle is a short JSON text naming the prefab and giving it a single
            // RectTransform component.
            File.WriteAllText(path, "{ \"name\": \"" + file + "\", \"components\": [ \"RectTransform\" ] }");
        }

        [Fact]
        public void ShowPanel_HidesItsMutexPanels()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Showing AutoFindPathPanel hides the already shown AutoHangPanel, so the two are
                // mutually exclusive.
                Lua("CS.UIManager.Instance:ShowPanel('AutoHangPanel')");
                Assert.True(Shown("AutoHangPanel"));
                Lua("CS.UIManager.Instance:ShowPanel('AutoFindPathPanel')");
                Assert.True(Shown("AutoFindPathPanel"));
                Assert.False(Shown("AutoHangPanel"));
            }
        }

        [Fact]
        public void SixthRecordedPanel_ReleasesTheOldestHidden_NotResidentOrDoNotReleasePanels()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // AutoFindPathPanel and GatherPanel are shown and hidden first, so they are the
                // oldest hidden entries when the later panels are shown.
                Lua(@"local ui = CS.UIManager.Instance
                      ui:ShowPanel('AutoFindPathPanel') ui:HidePanel('AutoFindPathPanel')
                      ui:ShowPanel('GatherPanel') ui:HidePanel('GatherPanel')
                      for _, name in ipairs({ 'TaskGetPanel', 'CameraCullingPanel', 'AutoHangPanel', 'DebugPanel' }) do ui:ShowPanel(name) end");
                Assert.NotNull(UIManager.Instance.GetPanel("GatherPanel"));     // five recorded: none released yet
                Lua("CS.UIManager.Instance:ShowPanel('InstanceWorldBossNewPanel')");
                // One more shown panel releases GatherPanel, while the older AutoFindPathPanel
                // survives as a panel that is not released, and MainPanel stays shown.
                Assert.Null(UIManager.Instance.GetPanel("GatherPanel"));
                Assert.NotNull(UIManager.Instance.GetPanel("AutoFindPathPanel"));
                Assert.True(Shown("MainPanel"));
            }
        }

        [Fact]
        public void ShowPanel_RefusedByIsOpen_ShowsNothing()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Raising GatherPanel's open level in the Lua rules table makes the open check
                // refuse it, so ShowPanel returns null and creates nothing.
                Lua("require('Core/PanelRules').openLevel.GatherPanel = 99");
                Assert.Null(UIManager.Instance.ShowPanel("GatherPanel"));
                Assert.Null(UIManager.Instance.GetPanel("GatherPanel"));
            }
        }

        [Fact]
        public void PanelNotInPackage_IsDownloadedWithItsSubpanel_ThenShown_LoadingTipMeanwhile()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                PutOnCdn(host, "FashionNewPanel", "FashionNewPanel");
                PutOnCdn(host, "FashionNewPanel", "FashionNewPanel_Item");
                // ShowPanel returns null at once because the bundle must first be downloaded;
                // LoadingTipPanel covers the wait.
                Assert.Null(UIManager.Instance.ShowPanel("FashionNewPanel"));
                Assert.True(Shown("LoadingTipPanel"));
                Assert.True(host.RunUntil(() => Shown("FashionNewPanel"), 10), string.Join("\n", host.Log));
                Assert.False(Shown("LoadingTipPanel"));
                // The main camera is disabled while a full-screen panel shows.
                Assert.False(CameraManager.Instance.main.enabled);              // a full-screen panel
                Assert.True(File.Exists(Path.Combine(host.PersistentPath, "Bundles", GameHost.Platform, "ui", "fashionnewpanel", "fashionnewpanel_item.prefab.assetbundle")));
                // The subpanel is recorded as a subskin under its lowercased name.
                Assert.Equal(new[] { "fashionnewpanel_item" }, UIManager.Instance.GetSubskin("FashionNewPanel"));
            }
        }

        [Fact]
        public void FailedDownload_ShowsNoPanel_AndFreesTheQueue()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // The first request fails; LoadingTipPanel closing shows that the request
                // finished.
                UIManager.Instance.ShowPanel("FashionNewPanel");                  // not on the CDN either
                Assert.True(host.RunUntil(() => !Shown("LoadingTipPanel"), 10));
                Assert.Null(UIManager.Instance.GetPanel("FashionNewPanel"));

                PutOnCdn(host, "FashionNewPanel", "FashionNewPanel");
                PutOnCdn(host, "FashionNewPanel", "FashionNewPanel_Item");
                // A second request after the files appear succeeds, so the failed download left
                // the queue free.
                UIManager.Instance.ShowPanel("FashionNewPanel");
                Assert.True(host.RunUntil(() => Shown("FashionNewPanel"), 10), string.Join("\n", host.Log));
            }
        }

        [Fact]
        public void PreloadedPanel_IsCreatedHidden_LoadingPanelClone_OutlivesTheScene()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Created during boot by preloading, so it exists but is inactive.
                UIPanel preloaded = UIManager.Instance.GetPanel("CameraCullingPanel");    // resource_preloading_config, stage 0
                Assert.NotNull(preloaded);
                Assert.False(preloaded.gameObject.activeSelf);

                Transform loading = UIManager.Instance.ShowPanel("LoadingPanel").transform;
                // Cloning moves the loading panel under a root named LoadingPanelClone, and
                // UIManager no longer returns it after the frame.
                UIManager.Instance.CloneLoadingPanel();
                Host.Frame();
                Assert.Null(UIManager.Instance.GetPanel("LoadingPanel"));
                Assert.Equal("LoadingPanelClone", loading.root.name);
                UIManager.Instance.DestoryLoadingPanel();
                Host.Frame();
                // After DestoryLoadingPanel and a frame, Unity's overloaded == reports the
                // destroyed transform as null.
                Assert.True(loading == null);
            }
        }

        [Fact]
        public void ClickOnModalBackground_HidesItsPanel()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Lua("CS.UIManager.Instance:ShowPanel('SelectPlayerPanel')");
                // The shared modal background is active while the modal panel shows.
                Transform background = UIManager.Instance.background;
                Assert.True(background.gameObject.activeSelf);
                // A centre click lands on the panel's content; a click at (20, 20) lands on the
                // background, which hides both the panel and the background.
                Click(Screen.width / 2, Screen.height / 2);                      // on the panel's list: stays
                Assert.True(Shown("SelectPlayerPanel"));
                Click(20, 20);
                Assert.False(Shown("SelectPlayerPanel"));
                Assert.False(background.gameObject.activeSelf);
            }
        }

        [Fact]
        public void TransparentizeOtherPanel_FadesAllButTheNamed_AndBack()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                UIPanel debug = UIManager.Instance.ShowPanel("DebugPanel");
                UIPanel main = UIManager.Instance.GetPanel("MainPanel");
                // Every panel but DebugPanel gets alpha 0 and stops blocking raycasts.
                UIManager.Instance.TransparentizeOtherPanel(true, "DebugPanel");
                Assert.Equal(0f, main.GetComponent<CanvasGroup>().alpha);
                Assert.False(main.GetComponent<CanvasGroup>().blocksRaycasts);
                CanvasGroup named = debug.GetComponent<CanvasGroup>();
                // DebugPanel may have no CanvasGroup; if it has one, it keeps alpha 1.
                Assert.True(named == null || named.alpha == 1f);
                Assert.True(UIManager.Instance.IsTransparentizing);

                // Passing false restores alpha 1 and raycasts without naming a panel.
                UIManager.Instance.TransparentizeOtherPanel(false);
                Assert.Equal(1f, main.GetComponent<CanvasGroup>().alpha);
                Assert.True(main.GetComponent<CanvasGroup>().blocksRaycasts);
            }
        }

        [Fact]
        public void FadeStart_ShowsTheFade_HidesItAfterTwoSeconds()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Fade.Instance.FadeStart();
                GameObject fade = UIManager.Instance.topRoot.Find("Fade").gameObject;
                Assert.True(fade.activeSelf);
                // Still shown at 1.5 s and gone within a further second, bracketing a hide at two
                // seconds.
                Host.RunFor(1.5f);
                Assert.True(fade.activeSelf);
                Assert.True(host.RunUntil(() => !fade.activeSelf, 1f));
            }
        }

        [Fact]
        public void DropdownList_SetDataFromLua_ListsItems_ClickSelectsAndCallsBack()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // SetData takes a list of groups, each with a mainName and items of name, arg and
                // handler; the handler writes the Lua global picked.
                Lua(@"local panel = CS.UIManager.Instance:ShowPanel('DebugPanel')
                      local list = panel.transform:Find('Dropdown'):GetComponent(typeof(CS.DropdownList))
                      local function pick(arg) picked = arg end
                      list:SetData({ { mainName = 'Map', items = { { name = 'Town', arg = 1001, handler = pick }, { name = 'Field', arg = 1002, handler = pick } } } })");
                Transform dropList = UIManager.Instance.GetPanel("DebugPanel").transform.Find("Dropdown/DropdownBtn1/DropList");
                Assert.Equal("Map", dropList.parent.Find("Normal/Label").GetComponent<Text>().text);
                Assert.Equal("Field", dropList.Find("Item2/Normal/Text").GetComponent<Text>().text);
                // The first item starts selected.
                Assert.True(dropList.Find("Item1").GetComponent<UIButton>().selected);

                // The centre of the screen falls on Item2 in this layout, so picked becomes its
                // arg 1002 and the selection moves from Item1 to Item2.
                Click(Screen.width / 2, Screen.height / 2);
                Assert.Equal(1002L, Global.luaEnv.Global.Get<long>("picked"));
                Assert.True(dropList.Find("Item2").GetComponent<UIButton>().selected);
                Assert.False(dropList.Find("Item1").GetComponent<UIButton>().selected);
            }
        }

        [Fact]
        public void UIButton_ClickDispatchesClick_PointerLeavingDispatchesExit()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                UIButton button = UIManager.Instance.ShowPanel("DebugPanel").transform.Find("CloseBtn").GetComponent<UIButton>();
                string events = "";
                // One listener for every UIButtonEvent value appends that event's name, so the
                // string records which events fired and in what order.
                foreach (UIButtonEvent e in Enum.GetValues(typeof(UIButtonEvent)))
                    button.AddEventListener(b => events += e + " ", e);
                // The offset point from the centre is where CloseBtn lies.
                float x = Screen.width / 2 + 500, y = Screen.height / 2 + 300;
                Click(x, y);
                Assert.Equal("DOWN UP CLICK ", events);
                // Moving the pointer away without clicking adds only EXIT.
                Host.MousePosition = new Vector3(20, 20, 0);
                Host.Frame();
                Assert.Equal("DOWN UP CLICK EXIT ", events);
            }
        }

        [Fact]
        public void SliderWithBossHp_TrailsTheDamageBehindALoweredValue()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Transform slider = UIManager.Instance.ShowPanel("InstanceWorldBossNewPanel").transform.Find("HpSlider");
                SliderWithBossHp hp = slider.GetComponent<SliderWithBossHp>();
                hp.value = 1f;
                // Lowering the value from 1 to 0.75 shows the damage bar at width 0.25 × 361 =
                // 90.25, checked to two decimal places, and the bar hides again within a second.
                hp.value = 0.75f;
                GameObject damage = slider.Find("Handle Slide Area/Handle/damage").gameObject;
                Assert.True(damage.activeSelf);
                Assert.Equal(0.25f * 361, damage.GetComponent<RectTransform>().sizeDelta.x, 2);
                Assert.True(host.RunUntil(() => !damage.activeSelf, 1f));
            }
        }

        [Fact]
        public void MonsterBubble_ShowsAConfiguredLineOnItsCanvas()
        {
            // Boot is deferred to BootToLoginScreen so the map config and the server world can be
            // edited first.
            using (GameHost host = new GameHost())
            {
                // Bubbles run on maps where monsters of other factions are hidden (is_monster_disabled = 1): the monster is the master's.
                string mapInfo = Path.Combine(host.StreamingAssets, "Lua", "Configs", "map", "map_info.lua");
                // Rewrites the shipped map_info.lua text so the flag reads 1.
                File.WriteAllText(mapInfo, File.ReadAllText(mapInfo).Replace("is_monster_disabled = 0", "is_monster_disabled = 1"));
                // The master and the first monster (type 2) get the same faction ID 1, so the
                // monster stays visible.
                host.Server.World.master.props[RolePropertyType.FACTION_ID] = 1;
                GameServer.World.Role monster = host.Server.World.roles.First(r => r.type == 2);
                monster.props[RolePropertyType.FACTION_ID] = 1;
                host.BootToLoginScreen();
                // Waits until the nearby-monster list exists and the monster has been created on
                // the client.
                Assert.True(host.RunUntil(() => RoleManager.Instance.nearbyMonsters != null && RoleManager.Instance.GetRole(monster.guid) != null), string.Join("\n", host.Log));
                Transform bubble = RoleManager.Instance.GetRole(monster.guid).transform.Find("Canvas/Bubble");
                // The bubble must become active within 8 s and show the configured line.
                Assert.True(host.RunUntil(() => bubble.gameObject.activeSelf, 8f), string.Join("\n", host.Log));
                Assert.Equal("今天天气不错", bubble.Find("MsgTxt").GetComponent<TextMesh>().text);
            }
        }
    }
}

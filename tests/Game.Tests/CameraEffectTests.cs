/*
 * Boots the game into a map with WorldTests.BootToWorld, optionally naming the map id, then drives
 * frames through the host and checks the camera and effect systems by their visible results: the
 * camera's position and angles, its parent and culling mask, panel visibility, and the active
 * state and parent of effect objects. Every test runs in game time. RunFor and RunUntil advance
 * frames until a clock or a condition is reached, and failing asserts print the host log.
 * Host.FrameDelta, the mouse buttons and the axes are static host state shared across tests, which
 * is why the quality test restores FrameDelta in a finally block.
 */
using System;
using Proto;
using UnityEngine;
using UnityEngine.Hosting;
using Xunit;

namespace Game.Tests
{
    /// The follow camera, its shake, the scene and boss intros, the culling bits; effects and their pool,
    /// the quality rule; in the game booted from EntranceScene into the map the server stand-in names.
    public class CameraEffectTests
    {
        /// <summary>
        /// Runs frames until Time.time has moved on by the given seconds. For example, starting at
        /// 12.0 with 0.5 it stops at the first frame at or past 12.5. The bool that RunUntil
        /// returns is dropped, so a run that ends early fails only through the asserts that follow.
        /// </summary>
        static void RunFor(GameHost host, float seconds)
        {
            float end = Time.time + seconds;
            host.RunUntil(() => Time.time >= end);
        }

        /// <summary>
        /// Looked up again on every use, so each assert reads the camera CameraManager holds at
        /// that moment.
        /// </summary>
        static Transform MainCamera { get { return CameraManager.Instance.main.transform; } }

        [Fact]
        public void FollowCamera_FollowsTheWalkingMaster_MouseDragOrbitsAroundHim()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Gives the booted world three seconds of game time before anything is measured.
                RunFor(host, 3);
                Master master = RoleManager.Instance.master;
                Assert.Equal(CameraType.Normal, CameraManager.Instance.GetCameraType());
                Vector3 start = master.position;
                master.MoveTo(start + new Vector3(6, 0, 0));
                // The master must cover more than 3 of the 6 units before the camera is checked,
                // so the assert sees the camera following a moving target rather than one at rest.
                Assert.True(host.RunUntil(() => (master.position - start).magnitude > 3));
                // Normal mode: behind the master at the map's distance (camera_params of map 1001: distance 10, rotationX 0).
                Assert.Equal(master.position.x, MainCamera.position.x, 2);
                Assert.Equal(master.position.z - 10, MainCamera.position.z, 2);
                // Only checks that the camera looks roughly at the master, within 31 degrees, so a
                // pitch or a look-at offset does not fail it.
                Assert.True(Vector3.Angle(MainCamera.forward, master.position - MainCamera.position) < 31);

                RunFor(host, 2);
                CameraManager.Instance.SetCameraType(CameraType.RotateAround);
                // Measured from realBody rather than master.position, because the orbit is checked
                // around the body.
                Vector3 before = MainCamera.position - master.realBody.position;
                Host.MousePosition = new Vector3(900, 500, 0);
                // Index 1 is the right mouse button; it is held for the single frame below.
                Host.MouseButtons[1] = true;
                Host.Axes["Mouse X"] = 3;       // 30 degrees a frame round the master
                Host.Frame();
                Vector3 after = MainCamera.position - master.realBody.position;
                // An orbit must keep the distance to the body, compared to 2 decimals.
                Assert.Equal(before.magnitude, after.magnitude, 2);
                // Both offsets are projected onto the ground plane, so only the turn around the
                // vertical axis is compared, rounded to whole degrees.
                Assert.Equal(30f, Vector3.Angle(new Vector3(before.x, 0, before.z), new Vector3(after.x, 0, after.z)), 0);
                // The new offset is also written back to Global.offset.
                Assert.Equal(Global.offset, after);
            }
        }

        [Fact]
        public void Shake_OfASkill_TiltsTheCameraForItsTime_ThenItSettlesBack()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                RunFor(host, 3);
                Vector3 rest = MainCamera.forward;
                // shake_info rows: delay ms, duration ms, angle, interval ms (as skill_proto's shake_info).
                CameraManager.Instance.Shake(new[] { new float[] { 0, 300, 2, 0 } });
                Host.Frame();
                // One frame after the shake starts, the camera is tilted by the row's 2 degree
                // angle, compared to 1 decimal.
                Assert.Equal(2f, Vector3.Angle(rest, MainCamera.forward), 1);
                RunFor(host, 0.5f);
                // 0.5 s is past the 300 ms duration, so the forward vector must be back where it
                // was at rest.
                Assert.Equal(0f, Vector3.Angle(rest, MainCamera.forward), 1);
            }
        }

        [Fact]
        public void SceneIntro_PlaysTheScenesCameraWithRolesHidden_ThenHandsTheFollowCameraBack()
        {
            // Map 1002 is the map that plays a scene intro when it is entered.
            using (GameHost host = WorldTests.BootToWorld(1002))
            {
                Assert.True(host.RunUntil(() => MainCamera.parent != null && MainCamera.parent.name == "Camera001"), string.Join("\n", host.Log));
                GameObject target = GameObject.Find("Camera001.Target");
                Assert.Equal(target.transform, MainCamera.GetComponent<LookAt>().target);
                // Layer 11 is cleared from the mask while the intro plays.
                Assert.Equal(0, CameraManager.Instance.camCullingMask & (1 << 11));
                Assert.Equal(120f, CameraManager.Instance.main.farClipPlane);     // map 1002's clipping_plane
                CanvasGroup ui = UIManager.Instance.GetPanel("MainPanel").GetComponent<CanvasGroup>();
                Assert.Equal(0f, ui.alpha);                                         // the UI fades out meanwhile
                Assert.False(Global.clickable);
                bool entered = false;
                // The listener is added before frames run, so the ENTER_SCENE raised when the
                // intro ends is not missed.
                EventManager.Instance.AddEventListener(GlobalEvent.Get("ENTER_SCENE"), p => entered = true);

                Assert.True(host.RunUntil(() => entered), string.Join("\n", host.Log));
                Assert.Equal(CameraManager.Instance.sceneRoot, MainCamera.parent);
                Assert.Null(MainCamera.GetComponent<LookAt>());
                Assert.Equal(CameraType.Normal, CameraManager.Instance.GetCameraType());
                // Once the intro ends, the mask is back to the class-wide default rather than to
                // the value saved during the intro.
                Assert.Equal(CameraManager.cullingMask, CameraManager.Instance.camCullingMask);
                Assert.True(Global.clickable);
                Assert.Equal(40f, Global.fov);                  // map 1002's camera_params
                // The panel's CanvasGroup either compares equal to null or takes raycasts again.
                Assert.True(ui == null || ui.blocksRaycasts);
                // The master walked to the hero's mark while the intro played.
                Assert.True((RoleManager.Instance.master.position - GameObject.Find("jingqing01").transform.position).magnitude < 1);
            }
        }

        [Fact]
        public void BossIntro_OnTheBossArrival_ShowsBossStoryPanelFromItsCamera_ThenRestoresCameraAndAutoFight()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                RunFor(host, 3);
                UserProto002008 boss = new UserProto002008();
                // A single creation entry with guid 900300, object type 2, placed at 54,44 with
                // height 1 and stamped with the current server time.
                tagProtoSingleObjectCreationData data = new tagProtoSingleObjectCreationData { objectGuid = 900300, objectType = 2, curPosX = 54, curPosY = 44, curPosHeight = 1 };
                data.propList.Add(new tagProtoObjectSinglePropData { propIndex = 2, propValue = 30001 });     // RolePropertyType.ID
                data.monsterData.monsterBornTimestamp = TimeManager.Instance.serverTime;
                boss.createObjectList.Add(data);
                // Sent to the client as message 2008 with 0 as the second argument, the way the
                // server side delivers it.
                host.Server.SendToClients(2008, 0, boss);

                Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("BossStoryPanel")), string.Join("\n", host.Log));
                Role role = RoleManager.Instance.GetRole(900300);
                // The camera is parented to the Camera001 child of the boss's own body, not to a
                // scene object.
                Assert.Equal(role.body.Find("Camera001"), MainCamera.parent);
                Assert.Equal(30f, CameraManager.Instance.main.fieldOfView);        // the boss's story_fov
                UIPanel main = UIManager.Instance.GetPanel("MainPanel");
                Assert.False(main.visible);                                        // HideOtherPanel
                Assert.Equal(0, CameraManager.Instance.camCullingMask & (1 << 11));  // the master's layer
                Assert.False(Global.clickable);
                // Auto fight is off while the story panel is shown.
                Assert.False(RoleUtil.IsHanging);

                // Waits until the panel closes by itself, with no input from the test.
                Assert.True(host.RunUntil(() => !UIManager.Instance.IsShow("BossStoryPanel")), string.Join("\n", host.Log));
                Assert.Equal(CameraManager.Instance.sceneRoot, MainCamera.parent);
                Assert.Null(MainCamera.GetComponent<LookAt>());
                Assert.Equal(CameraType.Normal, CameraManager.Instance.GetCameraType());
                Assert.Equal(CameraManager.cullingMask, CameraManager.Instance.camCullingMask);
                Assert.True(Global.clickable);
                Assert.True(RoleUtil.IsHanging);                                   // RoleUtil.OnEndAnimationCamera
                // The boss's guid is recorded, which the dictionary keys on.
                Assert.True(Global.playedBossStoryRoleDic.ContainsKey(900300));
            }
        }

        [Fact]
        public void SetRoleVisible_False_ClearsTheRoleLayersOnly_TrueRestoresTheMask()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                int mask = CameraManager.Instance.camCullingMask;
                CameraManager.Instance.SetRoleVisible(false);
                // Bits 11 to 17 plus bits 20 and 21, which gives 0x33F800 (3405824).
                int roles = (1 << 11) | (1 << 12) | (1 << 13) | (1 << 14) | (1 << 15) | (1 << 16) | (1 << 17) | (1 << 20) | (1 << 21);
                // Only those bits are cleared: every other bit of the mask saved before the call
                // must survive.
                Assert.Equal(mask & ~roles, CameraManager.Instance.main.cullingMask);
                CameraManager.Instance.SetRoleVisible(true);
                // Passing true puts back exactly the mask that was there before.
                Assert.Equal(mask, CameraManager.Instance.main.cullingMask);
            }
        }

        [Fact]
        public void Effect_PlayedAtAPoint_IsRecycledToThePoolAfterItsParticleTime_AndReused()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                Vector3 point = new Vector3(52, 1, 42);
                Transform effect = EffectManager.Instance.PlayEffect("buff/fight_sc_roll1", point, Quaternion.identity);
                Assert.Equal(point, effect.position);
                Assert.True(effect.gameObject.activeInHierarchy);
                // At 0.8 s the effect is still inside its 1 s particle time.
                RunFor(host, 0.8f);
                Assert.True(effect.gameObject.activeInHierarchy);
                RunFor(host, 0.4f);                             // its particle system lasts 1 s (ParticleUtil.GetTime)
                Assert.False(effect.gameObject.activeSelf);
                // Recycling both deactivates the effect and moves it under the pool's transform.
                Assert.Equal(PoolManager.Instance.transform, effect.parent);

                Transform again = EffectManager.Instance.PlayEffect("buff/fight_sc_roll1", point + Vector3.one, Quaternion.identity);
                // The same Transform instance comes back out of the pool, placed at the new point
                // and active again.
                Assert.Same(effect, again);
                Assert.True(again.gameObject.activeSelf);
                Assert.Equal(point + Vector3.one, again.position);
            }
        }

        [Fact]
        public void Preload_TheFirstLoadingCachesTheConfiguredEffect_AndTheMapsWorldBoss()
        {
            using (GameHost host = WorldTests.BootToWorld(1002))
            {
                Assert.NotNull(AssetLoader.GetCache<GameObject>("Effects/buff/fight_sc_roll1.prefab"));    // resource_preloading_config, stage 5
                Assert.NotNull(AssetLoader.GetCache<GameObject>("Boss/30001.prefab"));                    // the world boss born on map 1002
            }
        }

        [Fact]
        public void LowFps_SeveralChecksInARow_LowersTheQualityStepByStep_LayersFollow_SavedLevelKept_ThirdShowsCameraCullingPanel()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Saved because FrameDelta is static; the finally block restores it so later tests
                // do not run at 10 frames a second.
                float frameDelta = Host.FrameDelta;
                try
                {
                    Assert.Equal(QualityLevel.High, LayerManager.Instance.qualityLevel);
                    Assert.NotEqual(0, CameraManager.Instance.main.cullingMask & (1 << 16));
                    Host.FrameDelta = 0.1f;                     // 10 frames a second
                    // Each RunUntil here gets 7 as its second argument, so each quality drop must
                    // come within that limit.
                    Assert.True(host.RunUntil(() => LayerManager.Instance.qualityLevel == QualityLevel.Normal, 7));
                    // Dropping to Normal removes layer 16 from the mask but keeps layer 10.
                    Assert.Equal(0, CameraManager.Instance.main.cullingMask & (1 << 16));
                    Assert.NotEqual(0, CameraManager.Instance.main.cullingMask & (1 << 10));
                    Assert.True(host.RunUntil(() => LayerManager.Instance.qualityLevel == QualityLevel.Low, 7));
                    // Dropping to Low removes layer 10 as well.
                    Assert.Equal(0, CameraManager.Instance.main.cullingMask & (1 << 10));
                    // The saved level stays High even though the running level has been lowered
                    // twice.
                    Assert.Equal(QualityLevel.High, LayerManager.Instance.actualLevel);
                    // The third low check in a row, below the saved level, tells the player (CameraCullingPanel).
                    Assert.False(UIManager.Instance.IsShow("CameraCullingPanel"));
                    // The panel appears only on a further low check after the drop to Low.
                    Assert.True(host.RunUntil(() => UIManager.Instance.IsShow("CameraCullingPanel"), 7));
                }
                finally
                {
                    Host.FrameDelta = frameDelta;
                }
            }
        }

        [Fact]
        public void EffectRules_StopBeforeTheAsyncLoadEndsLeavesNothing_ReleaseAllEmptiesThePool()
        {
            using (GameHost host = WorldTests.BootToWorld())
            {
                // Not shipped: loaded asynchronously under an "AsyncEffect" holder after its dependency (the bundle manifest names
                // one) is downloaded from the CDN; stopped meanwhile, nothing plays when the download ends.
                string bundles = System.IO.Path.Combine("Bundles", GameHost.Platform);
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(host.StreamingAssets, bundles));
                // The manifest is named after the platform and sits in its own platform folder. It
                // lists no shipped assets and gives the effect bundle one dependency, so the
                // effect has to be loaded asynchronously.
                System.IO.File.WriteAllText(System.IO.Path.Combine(host.StreamingAssets, bundles, GameHost.Platform),
                    "{ \"assets\": [], \"dependencies\": { \"effects/buff/fight_sc_dep.prefab.assetbundle\": [ \"effects/tex/fight_sc_dep.assetbundle\" ] } }");
                string dep = System.IO.Path.Combine(host.CdnRoot, "subpackage", bundles, "effects", "tex", "fight_sc_dep.assetbundle");
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(dep));
                // The dependency is placed under the CDN's subpackage tree, so a download is
                // needed before it exists under PersistentPath.
                System.IO.File.WriteAllText(dep, "{}");
                // Reloads the manifest so that the files written above are used.
                AssetBundleLoader.PreLoadManifest(true);
                Transform holder = EffectManager.Instance.PlayEffect("buff/fight_sc_dep", new Vector3(52, 1, 42), Quaternion.identity, -1);
                Assert.Equal("AsyncEffect", holder.name);
                EffectManager.Instance.StopEffect(holder);
                string saved = System.IO.Path.Combine(host.PersistentPath, bundles, "effects", "tex", "fight_sc_dep.assetbundle");
                // Waits for the download to finish even though the effect was already stopped.
                Assert.True(host.RunUntil(() => System.IO.File.Exists(saved)), string.Join("\n", host.Log));
                RunFor(host, 0.5f);
                Assert.Null(GameObject.Find("fight_sc_dep(Clone)"));
                // The stopped holder is gone and no late-loaded instance was placed under
                // EffectManager.
                Assert.Equal(0, EffectManager.Instance.transform.childCount);

                // With its dependency there, the next play loads it under a holder at the point.
                holder = EffectManager.Instance.PlayEffect("buff/fight_sc_dep", new Vector3(52, 1, 42), Quaternion.identity, -1);
                // Because the dependency is now saved locally, this play only has to wait for the
                // load, and the loaded effect appears as the holder's first child at the requested
                // point.
                Assert.True(host.RunUntil(() => holder.childCount > 0));
                Assert.Equal(new Vector3(52, 1, 42), holder.GetChild(0).position);
                EffectManager.Instance.StopEffect(holder);

                // A recycled effect stays pooled until a scene change releases the effects and empties the pools.
                Transform effect = EffectManager.Instance.PlayEffect("buff/fight_sc_roll1", Vector3.zero, Quaternion.identity);
                // 1.2 s is longer than the effect's 1 s particle time, so it has been recycled by
                // now.
                RunFor(host, 1.2f);
                Assert.Equal(PoolManager.Instance.transform, effect.parent);
                // Message 2006 moves the player to map 1002 with a loading scene. That scene
                // change must release the effects.
                host.Server.SendToClients(2006, 0, new UserProto002006 { descSceneID = 1002, destPosX = 50, destPosY = 40, destHeight = 1, needLoadingScene = 1 });
                // The pooled effect must be destroyed, and it then compares equal to null.
                Assert.True(host.RunUntil(() => effect == null), string.Join("\n", host.Log));
                Assert.Equal(0, PoolManager.Instance.transform.childCount);
            }
        }
    }
}

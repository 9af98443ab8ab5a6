/*
 * Drives the scene's main camera, its scripted story shots and its layer-based visibility. Init
 * finds or creates the camera under the "Root" node, reads the current map config, attaches the
 * follow controller and applies render settings, then either copies an opening "AnimationCamera"
 * pose or applies the map's camera parameters. OnEnterScene starts a chain of story segments found
 * by name; each segment schedules ResetCamera through TimeManager, which either starts the next
 * segment or restores the normal camera, roles, UI and input flags before invoking the caller's
 * callback. The visibility helpers remove layers from the culling mask and restore it from the
 * static snapshot taken in Init. Init must run first, because every other method uses the
 * controller, camera and map config it fills in.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using XLua;

/// <summary>
/// 摄像机管理类
/// </summary>  
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class CameraManager : Singleton<CameraManager>
{
    // 剧情相机模式: 动画接管时相机不跟随(Animation), 结束后回到跟随(Normal)
    public static class CameraType
    {
        /// <summary>
        /// Three of these aliases resolve to the same Animation mode, so callers cannot tell them
        /// apart by value; only TARGET maps to Normal.
        /// </summary>
        public const int IDLE = global::CameraType.Animation;
        public const int OTHER = global::CameraType.Animation;
        public const int STORYJUMP = global::CameraType.Animation;
        public const int TARGET = global::CameraType.Normal;
    }

    /// <summary>
    /// Assigned in Init. Every mode change, shake and start-position reset is forwarded to it.
    /// </summary>
    public CameraController controller;

    public Transform sceneRoot;         //场景根节点
    private ConfigMapInfoStruct curMapInfo; //当前场景信息
    /// <summary>
    /// OnEnterScene resets this to 0, and it is incremented before each lookup, so the first
    /// segment searched for is "Camera001".
    /// </summary>
    private int curCameraAnimIndex = 0; //场景动画节点
    private GameObject cameraObject;  // 主摄像机            
    /// <summary>
    /// The currently playing segment node. It is hidden before the next one is looked up and again
    /// when the chain ends.
    /// </summary>
    private GameObject cameraAnimGo;

    //效果
    private WaterWaveEffect waterWaveEffect;    //水波效果

    public Camera main { get; set; }
    public Animator animator { get; set; }

    /// <summary>
    /// Snapshot of the culling mask, taken in Init after the quality layers are applied. Every
    /// "visible = true" path restores exactly this value, so it also undoes any other hide still in
    /// effect.
    /// </summary>
    public static int cullingMask = 0;

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
        // Init needs an active object named "Root"; without one, Find returns null and the
        // .transform access throws.
        sceneRoot = GameObject.Find("Root").transform;

        // 创建主相机
        Transform cameras = sceneRoot.Find("MainCamera");
        // An existing MainCamera child is reused; only when it is absent is the prefab
        // instantiated.
        if (cameras == null)
        {
            cameraObject = ObjectUtil.CreateGameObject("Cameras/MainCamera.prefab", sceneRoot, "MainCamera");
        }
        else
            cameraObject = cameras.gameObject;

        // 当前场景配置表
        curMapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());

        // 场景摄像下特效, 挂载mainCamera下.
        if (!string.IsNullOrEmpty(curMapInfo.scene_effect))
        {
            // 播放特效
            EffectManager.Instance.PlayEffect(string.Format("Scenes/{0}", curMapInfo.scene_effect), cameraObject.transform, -1);
        }

        // 挂载脚本
        controller = cameraObject.GetOrAddComponent<CameraController>();
        // Init assumes the master role already exists, because its transform becomes the follow
        // target.
        controller.SetTarget(RoleManager.Instance.master.transform);
        animator = cameraObject.GetOrAddComponent<Animator>();

        // 获取相机组件
        main = cameraObject.GetComponent<Camera>();
        // The clear color matches the fog color, so empty background blends with fogged geometry.
        main.backgroundColor = RenderSettings.fogColor;
        main.farClipPlane = curMapInfo.clipping_plane;

        //设置相机画质
        LayerManager.Instance.qualityLevel = LayerManager.Instance.actualLevel;
        // Layers are set by quality before the snapshot below, so the snapshot includes them.
        LayerManager.Instance.SetLayerByQuality();

        // This reads Camera.main rather than main, so the snapshot comes from whichever camera
        // carries the MainCamera tag.
        cullingMask = Camera.main.cullingMask;

        //更新bloom渲染
        QualityUtil.UpdateBloom();

        // The skybox and sun are cleared and ambient is made flat, using the grey CHARACTER_LIGHT
        // (0.2863 on each channel).
        RenderSettings.skybox = null;
        RenderSettings.sun = null;
        RenderSettings.ambientLight = CHARACTER_LIGHT;
        RenderSettings.ambientMode = AmbientMode.Flat;

        // A scene object tagged AnimationCamera marks an opening shot. The camera copies its pose
        // and field of view, uses mode 1, and fixes the far plane at 100, which overrides the
        // map's clipping_plane.
        GameObject go = GameObject.FindGameObjectWithTag("AnimationCamera");
        if (go != null)
        {
            SetCameraType(1); // 开场摄像机处理为跟随方式.

            cameraObject.transform.position = go.transform.position;
            cameraObject.transform.rotation = go.transform.rotation;
            main.fieldOfView = go.GetComponent<Camera>().fieldOfView;
            main.farClipPlane = 100;
        }
        else
        {
            // 设置摄像机参数
            SetCameraParam(new CameraPlanParam(curMapInfo.camera_params));  //设置摄像机参数
            SetCameraType(0); // 非开场摄像机，处理为定位方式

            // Runs after SetCameraParam has written the Global camera values.
            controller.InitStartPos();
        }
    }

    /// <summary>
    /// 激活摄像机
    /// </summary>   
    public void IsActiveMainCamera(bool active)
    {
        // A null main (before Init) makes this a no-op, and the enabled flag is only written when
        // it actually changes.
        if (null != main && main.enabled != active)
        {
            main.enabled = active;
        }
    }

    public void ResetMainCameraRt()
    {

    }

    public void SetMainCameraRt()
    {

    }

    /// <summary>
    /// 初始化主相机动画状态
    /// </summary>
    /// <param name="callBack"></param>
    public void OnEnterScene(Action callBack)
    {
        // A non-null callback takes the story path. A null callback goes straight to CameraStart,
        // which only restores the normal camera.
        if (callBack != null)
        {
            // On dungeon re-entry no segment is checked; the callback runs at once and the camera
            // mode is left as it was.
            if (!Global.isReenterDungeon)
            {
                // Mode 1 is set before the check and set back to 0 when no segment starts.
                SetCameraType(1);

                //播放剧情动画
                curCameraAnimIndex = 0;
                // True means a segment started and ResetCamera will invoke callBack later, so
                // returning here avoids calling it twice.
                if (CheckSceneCamera(callBack))
                {
                    return;
                }
                SetCameraType(0);
            }

            callBack();
        }
        else
        {
            CameraStart(callBack);
        }
    }

    /// <summary>
    /// 摄像机开始（动画播放结束）
    /// </summary>
    public void CameraStart(Action callBack = null)
    {
        // Roles and UI are restored and the callback runs before the camera parameters and mode 0
        // are applied.
        SetRoleVisible(true);
        UIManager.Instance.SetUIVisible(curMapInfo, true);

        if (callBack != null)
        {
            callBack();
        }

        // 设置摄像机参数
        SetCameraParam(new CameraPlanParam(curMapInfo.camera_params));  //设置摄像机参数
        SetCameraType(0);

        // Without a master, the parameters and mode are still applied, but the start position is
        // not reset.
        if (RoleManager.Instance.master == null)
            return;

        controller.InitStartPos();
    }

    /// <summary>
    /// 检查是否播放剧情动画
    /// </summary>
    /// <returns></returns>
    private bool CheckSceneCamera(Action callBack)
    {
        // 停止（隐藏）上一动画
        if (cameraAnimGo != null)
        {
            // The previous segment is hidden before the next one is searched for, so only one
            // segment node is active.
            cameraAnimGo.SetActive(false);
        }

        // 副本或活动副本地图需要检查是否播放剧情
        if (curMapInfo.type > 1)
        {
            // On maps with type above 1, the chain stops when NeedCameraAnimation is false;
            // otherwise the Lua hook runs on every segment check. Maps with type 1 or below skip
            // both.
            if (Global.NeedCameraAnimation())
            {
                // type大于1 说明是副本或活动副本地图
                GameCommand.CallLuaGlobalMethod<bool>("SetEnterMapList2");
            }
            else
            {
                return false;
            }
        }

        // 检查空间是否有剧情
        curCameraAnimIndex++;
        // "d3" pads to three digits: index 1 gives "Camera001" and 12 gives "Camera012". The chain
        // ends at the first missing name.
        string objectName = "Camera" + curCameraAnimIndex.ToString("d3");
        cameraAnimGo = GameObject.Find(objectName);

        // The aim point of segment 1 is the object "Camera001.Target".
        objectName += ".Target";
        GameObject cameraTarget = GameObject.Find(objectName);

        // 目标点
        GameObject hero = GameObject.Find("jingqing01");

        // 摄像机动画
        if (curMapInfo.scene_camera_type == 1 && cameraAnimGo != null && cameraTarget != null)
        {
            // Mode 1 needs both the segment node and its target, while mode 2 below needs only the
            // node. Roles and UI stay hidden until ResetCamera runs.
            SetRoleVisible(false);
            UIManager.Instance.SetUIVisible(curMapInfo, false);

            // 设置相机
            cameraObject.transform.SetParent(cameraAnimGo.transform);
            // The camera is zeroed under the segment node so it rides the animation. It is then
            // aimed at the target, and a LookAt component is given that target; ResetCamera
            // destroys it afterwards.
            cameraObject.transform.localPosition = Vector3.zero;
            cameraObject.transform.localRotation = Quaternion.identity;
            cameraObject.transform.LookAt(cameraTarget.transform);

            LookAt lookAt = cameraObject.GetOrAddComponent<LookAt>();
            lookAt.target = cameraTarget.transform;

            // The Animator is searched on the node and its parents; in this mode it may be absent.
            Animator animatorCam = cameraAnimGo.GetComponentInParent<Animator>();

            if (animatorCam != null)
            {
                animatorCam.enabled = true;
            }

            // 控制角色动作
            if (animatorCam != null && hero != null && RoleManager.Instance.master != null)
            {
                // Auto hang is stopped, idle is forced and clicks are disabled, then the master
                // walks to the "jingqing01" object. ResetCamera reverts these flags.
                RoleUtil.StopHang();
                Global.forceIdle = true;
                Global.clickable = false;

                // 开始控制角色移动
                RoleManager.Instance.master.MoveTo(hero.transform.position);
            }

            // 监听动画播放结束
            float animLength = animatorCam != null ? animatorCam.runtimeAnimatorController.animationClips[0].length : 0f;
            // The delay is the length of the first clip only. With no Animator it is 0. callBack
            // travels in args so ResetCamera can forward it.
            TimeManager.Instance.AddDelayOnce("CameraManager.CheckSceneCamera", animLength, ResetCamera, new object[] { callBack });
            return true;
        }
        else if (curMapInfo.scene_camera_type == 2 && cameraAnimGo != null)
        {
            SetRoleVisible(false);
            UIManager.Instance.SetUIVisible(curMapInfo, false);
            // Unlike mode 1, this mode activates the node itself and adds no LookAt.
            cameraAnimGo.SetActive(true);

            cameraObject.transform.SetParent(cameraAnimGo.transform);
            cameraObject.transform.localPosition = Vector3.zero;
            cameraObject.transform.localRotation = Quaternion.identity;

            Camera cameraAnimator = cameraAnimGo.GetComponent<Camera>();
            if (cameraAnimator != null)
            {
                // The field of view is taken from a Camera on the node when there is one.
                main.fieldOfView = cameraAnimator.fieldOfView;
            }

            Animator animatorCam = cameraAnimGo.GetComponentInParent<Animator>();
            animatorCam.enabled = true;

            // 控制角色
            RoleUtil.StopHang();
            Global.forceIdle = true;
            Global.clickable = false;

            // 监听动画播放结束
            TimeManager.Instance.AddDelayOnce("CameraManager.CheckSceneCamera", animatorCam.runtimeAnimatorController.animationClips[0].length, ResetCamera, new object[] { callBack });

            return true;
        }

        // Reached when neither mode matches or the required objects are missing, which ends the
        // chain.
        return false;
    }

    /// <summary>
    /// 检查是否播放剧情动画
    /// </summary>
    public void ResetCamera(params object[] args)
    {
        // Cancels any ResetCamera delay still pending, so a direct call does not leave a second
        // one queued.
        TimeManager.Instance.RemoveDelay(ResetCamera);

        // 检测是否有下一段动画
        if (this.CheckSceneCamera((Action)args[0]))
        {
            // 播放下一段动画
            Fade.Instance.FadeStart();
            // Another segment started, and the callback was handed on to it.
            return;
        }

        // Roles and UI are restored even while loading; only the camera reset below is skipped in
        // that case.
        SetRoleVisible(true);
        UIManager.Instance.SetUIVisible(curMapInfo, true);

        if (cameraAnimGo != null)
            cameraAnimGo.SetActive(false);

        // 检测是否在loading状态
        if (ModuleManager.IsModuleExist(ModuleType.LoadingModule))
            return;

        LookAt lookAt = cameraObject.GetComponent<LookAt>();
        // worldPositionStays is false, so the camera keeps its local values relative to the scene
        // root.
        cameraObject.transform.SetParent(this.sceneRoot, false);
        if (lookAt != null)
            UnityEngine.Object.Destroy(lookAt);

        // The fade and the closing of the story panel happen only on maps with a scene camera
        // type.
        if (curMapInfo.scene_camera_type > 0)
        {
            UIManager.Instance.HidePanel("StoryTalkBasePanel");
            Fade.Instance.FadeStart();
        }

        // 设置摄像机参数
        SetCameraParam(new CameraPlanParam(curMapInfo.camera_params));
        SetCameraType(0);

        controller.InitStartPos();

        // Reverts the flags set when a segment started.
        Global.forceIdle = false;
        Global.clickable = true;

        if (curMapInfo.type > 1)
        {
            // Auto hang resumes only on maps with type above 1.
            RoleUtil.StartHang(false);
        }

        // The caller's callback runs last, after the camera is fully restored.
        if (args.Length > 0 && args[0] != null)
        {
            (args[0] as Action)();
        }
    }

    /// <summary>
    /// 设置相机模式类型 可查看 CameraController 中的四种方式
    /// </summary>
    /// <param name="type"></param>
    public void SetCameraType(int type)
    {
        controller.SetCameraType(type);
    }

    public int GetCameraType()
    {
        // Returns the controller's current mode value as set by SetCameraType.
        return controller.cameraType;
    }

    /// <summary>
    /// 设置摄像机抖动
    /// </summary>
    public void Shake(float[][] shake_info)
    {
        // Null is ignored silently. An empty array, or a first row without exactly four values,
        // shows a toast instead; later rows are not checked.
        if (shake_info == null) return;

        if (shake_info.Length == 0 || shake_info[0].Length != 4)
        {
            GameCommand.ShowToast("抖动参数异常！！！！！！");
            return;
        }
        controller.Shake(shake_info);
    }

    /// <summary>
    /// 相机效果
    /// </summary>
    public void PlayerCameraEffect(int effectType)
    {
        // The int is cast to the enum, and values other than WaterWaveEffect do nothing.
        CameraEffect cameraEffectType = (CameraEffect)effectType;
        switch (cameraEffectType)
        {
            case CameraEffect.WaterWaveEffect:
                PlayWaterWaveEffect();

                // 播放水波的音效
                AudioManager.Instance.Play("waterWave.mp3");
                break;
        }
    }

    /// <summary>
    /// 相机效果播放完毕回调
    /// </summary>
    /// <param name="param"></param>
    private void DelayAction(object[] param)
    {
        // 检测是否在loading状态
        if (ModuleManager.IsModuleExist(ModuleType.LoadingModule))
            return;

        // 播放完毕
        if (waterWaveEffect != null)
        {
            // Reached three seconds after the most recent trigger.
            waterWaveEffect.enabled = false;
        }
    }

    /// <summary>
    /// 播放水波动画
    /// </summary>
    private void PlayWaterWaveEffect()
    {
        if (waterWaveEffect == null)
        {
            // The wave parameters are set only when the component is first added.
            waterWaveEffect = cameraObject.GetOrAddComponent<WaterWaveEffect>();
            waterWaveEffect.distanceFactor = 29.7f;
            waterWaveEffect.timeFactor = -10;
            waterWaveEffect.totalFactor = 0.5f;
            waterWaveEffect.waveWidth = 3;
            waterWaveEffect.waveSpeed = 3.21f;
            waterWaveEffect.warpFactor = 2.41f;
        }

        // Forces an off-to-on transition even when the effect is already running.
        if (waterWaveEffect.enabled)
        {
            waterWaveEffect.enabled = false;
        }
        waterWaveEffect.enabled = true;

        // Removing the pending delay restarts the 3-second window: triggers at t=0 and t=2 disable
        // it at t=5.
        TimeManager.Instance.RemoveDelay(DelayAction);
        TimeManager.Instance.AddDelayOnce("CameraManager.PlayWaterWaveEffect", 3f, DelayAction);
    }

    #region cullingMask

    /// <summary>
    /// Direct proxy for main's culling mask, so it needs Init to have run.
    /// </summary>
    public int camCullingMask
    {
        get
        {
            return main.cullingMask;
        }
        set
        {
            main.cullingMask = value;
        }
    }

    public void SetSceneVisible(bool value)
    {
        // While loading, the mask and background are left unchanged.
        if (ModuleManager.IsModuleExist(ModuleType.LoadingModule))
            return;

        // Hiding clears layers 8–10 from the current mask, so it stacks with other hides; showing
        // restores the full snapshot.
        if (value)
        {
            camCullingMask = cullingMask;
            main.backgroundColor = RenderSettings.fogColor;
        }
        else
        {
            // 隐藏场景、及场景设置背景色为黑色背景。
            camCullingMask = main.cullingMask & ~(1 << 8) & ~(1 << 9) & ~(1 << 10);
            main.backgroundColor = Color.black;
        }
    }

    public void SetRoleVisible(bool value)
    {
        // Hiding clears layers 11–17, 20 and 21.
        if (value)
        {
            camCullingMask = cullingMask;
        }
        else
        {
            // 隐藏角色
            camCullingMask = main.cullingMask & ~(1 << 11) & ~(1 << 12) & ~(1 << 13) & ~(1 << 14) & ~(1 << 15) & ~(1 << 16) & ~(1 << 17) & ~(1 << 20) & ~(1 << 21);
        }
    }

    /// <summary>
    /// Static; it writes only the five Global camera values. Note that rotationY is stored into
    /// cameraRotationV.
    /// </summary>
    public static void SetCameraParam(CameraPlanParam cameraParam)
    {
        Global.fov = cameraParam.fov;
        Global.cameraDistance = cameraParam.distance;
        Global.cameraHeight = cameraParam.height;
        Global.cameraRotationV = cameraParam.rotationY;
        Global.cameraRotationX = cameraParam.rotationX;
    }

    /// <summary>
    /// Ambient color applied in Init.
    /// </summary>
    private static Color CHARACTER_LIGHT = new Color(0.2863f, 0.2863f, 0.2863f);

    /// <summary>
    /// 单独显示我，其余全部隐藏
    /// </summary>
    /// <param name="value"></param>
    public void SetMasterVisible(bool value)
    {
        // Hiding clears only layers 11, 15 and 20.
        if (value)
        {
            camCullingMask = cullingMask;
        }
        else
        {
            camCullingMask = main.cullingMask & ~(1 << 11) & ~(1 << 15) & ~(1 << 20);
        }
    }


    /// <summary>
    /// Hiding clears layers 11, 12, 15, 16, 20 and 21.
    /// </summary>
    public void SetMasterPlayerVisible(bool value)
    {
        if (value)
        {
            camCullingMask = cullingMask;
        }
        else
        {
            camCullingMask = main.cullingMask & ~(1 << 11) & ~(1 << 12) & ~(1 << 15) & ~(1 << 16) & ~(1 << 20) & ~(1 << 21);
        }
    }
    #endregion
}

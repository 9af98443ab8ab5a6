/*
 * Plays a boss's "story1" intro through a camera mount on its model. PlayCamera checks the mount
 * and clip, records the role so the intro plays only once, and parents the main camera to
 * "Camera001". It then locks input and schedules PlayFinished for just before the clip ends.
 * PlayFinished restores the role and the UI, then either starts a timed transit through
 * SetCameraAnimation or calls ResetCamera directly. ResetCamera returns the camera to "Root",
 * unlocks input and fires the stored callback, while Destory cancels the pending timers and
 * releases the locks.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class AnimationCameraManager : SingletonMono<AnimationCameraManager>
{
    /// <summary>
    /// Saved by PlayCamera and invoked once by ResetCamera, then cleared; a later PlayCamera with a
    /// null callback leaves an earlier saved callback in place.
    /// </summary>
    private TimeManager.CallBack endAnimationAction;
    /// <summary>
    /// 链接动画镜头(boss等)
    /// </summary>
    public void PlayCamera(Role targetRole, TimeManager.CallBack callback = null)
    {
        // Both the camera mount and its look-at target must exist on the model; otherwise the
        // callback runs at once so the caller is not left waiting.
        Transform trans = targetRole.body.Find("Camera001");
        Transform target = targetRole.body.Find("Camera001.Target");
        if (trans == null || target == null)
        {
            Debug.LogError("动画镜头挂点不存在 ");
            if (callback != null)
            {
                callback();
            }
            return;
        }

        // Keeps the length of the last clip named "story1"; zero means the model has no intro, so
        // the callback fires immediately.
        float storyDuration = 0f;
        AnimationClip[] clips = targetRole.body.GetComponent<Animator>().runtimeAnimatorController.animationClips;
        for (int i = 0; i < clips.Length; i++)
        {
            if (clips[i].name == "story1")
            {
                storyDuration = clips[i].length;
            }
        }
        if (storyDuration == 0)
        {
            if (callback != null)
                callback();
            return;
        }

        //播过的就不播了
        if (Global.playedBossStoryRoleDic.ContainsKey(targetRole.uuid))
        {
            if (callback != null)
                callback();
            return;
        }

        if (Global.isAngerSkilling)
            CameraManager.Instance.SetSceneVisible(true);
        Global.playedBossStoryRoleDic.Add(targetRole.uuid, true);

        CameraManager.Instance.IsActiveMainCamera(true);
        CameraManager.Instance.SetCameraType(CameraManager.CameraType.OTHER);
        CameraManager.Instance.main.transform.SetParent(trans);
        CameraManager.Instance.main.transform.localPosition = Vector3.zero;

        EffectManager.Instance.PlayRoleEffect(targetRole.body, false);
        targetRole.SetVisible(true);
        targetRole.hasCamera = true;
        targetRole.body.localScale = Vector3.one;
        targetRole.PlayAction("story1");

        // Defaults to 22 unless the config gives a positive story_fov; every config read here
        // requires targetRole to be a Monster.
        float fov = 22f;
        if ((targetRole as Monster).cfg.story_fov > 0)
        {
            fov = (targetRole as Monster).cfg.story_fov;
        }
        CameraManager.Instance.main.fieldOfView = fov;

        if (!string.IsNullOrEmpty((targetRole as Monster).cfg.story_ani_effect))
        {
            //特效实例化
            var effect = EffectManager.Instance.PlayEffect(StringUtil.Format("Skill/{0}", (targetRole as Monster).cfg.story_ani_effect), targetRole.body, 0, false);
            // Puts the effect on the body's layer so it renders together with the model.
            ObjectUtil.SetLayer(effect.gameObject, targetRole.body.gameObject.layer);
        }

        //相机朝向目标
        LookAt s = CameraManager.Instance.main.gameObject.GetOrAddComponent<LookAt>();
        s.target = target;

        // Blocks player movement and clicks until ResetCamera or Destory releases them.
        Global.forceIdle = true;
        Global.clickable = false;

        CameraManager.Instance.SetMasterPlayerVisible(false);
        Global.isLockMainCameraLayer = true;

        // Clears any earlier PlayFinished before scheduling the new one.
        TimeManager.Instance.RemoveDelay(PlayFinished);
        float delayTime = (targetRole as Monster).cfg.camera_transit_second;
        storyDuration = delayTime > 0 ? storyDuration - 0.2f : storyDuration - 0.2f;
        // Fires 0.2 s before the clip ends, so a 5 s story1 finishes at 4.8 s; the uuid is the
        // single argument that PlayFinished reads back.
        TimeManager.Instance.AddDelay(name, storyDuration, PlayFinished, 1, targetRole.uuid);

        if ((targetRole as Monster).cfg.boss_art_images != null &&
            (targetRole as Monster).cfg.boss_art_images.Length > 0)
        {
            UIManager.Instance.ShowPanel("BossStoryPanel", (targetRole as Monster).cfg);
        }

        // Hides the other normal-level panels, keeping the listed ones, and makes the others
        // transparent until PlayFinished or Destory reverts them.
        UIManager.Instance.HideOtherPanel(UIPanelLevel.Normal, "ReloginPanel", "BossStoryPanel", "EquipUseHintPanel", "GodTreasureTextPanel");
        UIManager.Instance.TransparentizeOtherPanel(true, "ReloginPanel", "BossStoryPanel");

        if (callback != null)
        {
            endAnimationAction = callback;
        }
    }

    /// <summary>
    /// 动画镜头播放结束
    /// </summary>
    private void PlayFinished(params object[] args)
    {
        // args[0] is the uuid passed to AddDelay; the role may be gone by now, so a null role is
        // handled.
        ulong targetId = (ulong)args[0];
        Role targetRole = RoleManager.Instance.GetRole(targetId); ;

        if (targetRole != null)
        {
            targetRole.hasCamera = false;
            // Restores the scale to twice model_size after PlayCamera forced it to one.
            targetRole.body.localScale = Vector3.one * (targetRole as Monster).cfg.model_size * 2;
            // If the role is still in a storing action, DelayResetRoleAction rechecks it 0.2 s
            // later and switches it to idle.
            if (ActionType.IsStoring(targetRole.CurAction))
            {
                TimeManager.Instance.RemoveDelay(DelayResetRoleAction);
                TimeManager.Instance.AddDelay(name, 0.2f, DelayResetRoleAction, 1, targetId);
            }
        }

        CameraManager.Instance.IsActiveMainCamera(true);
        LookAt s = CameraManager.Instance.main.gameObject.GetComponent<LookAt>();
        GameObject.Destroy(s);
        CameraManager.Instance.SetMasterPlayerVisible(true);
        UIManager.Instance.HidePanel("BossStoryPanel");
        UIManager.Instance.TransparentizeOtherPanel(false, "ReloginPanel", "BossStoryPanel");

        float delayTime = 0;
        if (targetRole != null)
        {
            delayTime = (targetRole as Monster).cfg.camera_transit_second;
        }
        // A positive camera_transit_second plays the transit animation first; otherwise control
        // returns immediately.
        if (targetRole != null && delayTime > 0)
        {
            SetCameraAnimation(delayTime);
        }
        else
        {
            ResetCamera();
        }
    }

    private void DelayResetRoleAction(params object[] args)
    {
        ulong targetId = (ulong)args[0];
        Role targetRole = RoleManager.Instance.GetRole(targetId);
        if (targetRole != null && ActionType.IsStoring(targetRole.CurAction))
        {
            targetRole.PlayAction("idle");
        }
    }

    /// <summary>
    /// 重置成原来的相机
    /// </summary>
    private void ResetCamera(params object[] args)
    {
        Global.isLockMainCameraLayer = false;
        CameraManager.Instance.IsActiveMainCamera(true);
        // Undoes the parenting to the mount by moving the camera under the scene's "Root" object.
        CameraManager.Instance.main.transform.SetParent(GameObject.Find("Root").transform);
        ConfigMapInfoStruct curMapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        CameraManager.Instance.CameraStart();
        Global.forceIdle = false;
        Global.clickable = true;
        if (endAnimationAction != null) { endAnimationAction(); endAnimationAction = null; }
    }

    /// <summary>
    /// 相机动画平滑过渡
    /// </summary>
    private void SetCameraAnimation(float second)
    {
        CameraManager.Instance.IsActiveMainCamera(true);
        CameraManager.Instance.SetCameraType(CameraManager.CameraType.IDLE);
        // Searches the whole scene by name rather than the role's body.
        GameObject target = GameObject.Find("Camera001");
        if (target != null)
        {
            target.SetActive(true);

            CameraManager.Instance.main.transform.SetParent(target.transform);

            CameraManager.Instance.main.transform.localPosition = Vector3.zero;
            CameraManager.Instance.main.transform.localRotation = Quaternion.identity;

            // Copies the field of view from a Camera on the mount when one exists.
            Camera c = target.GetComponent<Camera>();
            if (c != null)
            {
                CameraManager.Instance.main.fieldOfView = c.fieldOfView;
            }

            // Enables the Animator above the mount so the animated mount carries the main camera.
            var p = target.GetComponentInParent<Animator>();
            p.enabled = true;

            //移除挂机，避免在后续时停卡顿的情况下移动
            RoleUtil.StopHang();

            //强制站立
            Global.forceIdle = true;
            Global.clickable = false;
            TimeManager.Instance.RemoveDelay(ResetCamera);
            // ResetCamera runs after the given seconds; for example, 1.5 returns control 1.5 s
            // after PlayFinished.
            TimeManager.Instance.AddDelay(name, second, ResetCamera);
        }
    }

    /// <summary>
    /// Releases input and panels and cancels both timers, but neither reparents the camera nor
    /// invokes endAnimationAction.
    /// </summary>
    public void Destory()
    {
        Global.forceIdle = false;
        Global.clickable = true;
        UIManager.Instance.HidePanel("BossStoryPanel");
        UIManager.Instance.TransparentizeOtherPanel(false, "ReloginPanel", "BossStoryPanel");
        TimeManager.Instance.RemoveDelay(PlayFinished);
        TimeManager.Instance.RemoveDelay(ResetCamera);
    }
}

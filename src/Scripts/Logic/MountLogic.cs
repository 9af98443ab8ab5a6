/*
 * Gives a role a mount. The mount model is loaded into its own Body transform, and the rider's
 * body is parented to the mount's "guadian_zq" attach point. Mount animation goes through an
 * AnimatorOverrideController whose clips are loaded per action name before the "action" integer is
 * set. For the master, mounting and dismounting are a 5-unit Tween3DPosition run in or out, with
 * Global.clickable turned off while it plays; other roles attach or drop the mount immediately.
 * Position and rotation handlers act on the mount body when one exists and fall back to the role
 * otherwise.
 */
using Proto;
using XLua;
using UnityEngine;
using System;
using UGUI;


[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class MountLogic : RoleLogic
{
    /// <summary>
    /// The owning role viewed as a DressRole; nulled in OnExit.
    /// </summary>
    DressRole dressRole = null;
    /// <summary>
    /// The role's Canvas logic, told to "UpdateHeight" whenever the rider's attachment changes;
    /// dropped once the mount is removed.
    /// </summary>
    private IRoleLogic canvasLogic;

    public MountLogic()
    {
        logicType = (int)RoleLogicType.Mount;

        // Registers these methods in the inherited handlers table so other logic can reach them by
        // name.
        handlers.Add("ChangeMount", ChangeMount);
        handlers.Add("Idle", Idle);
        handlers.Add("Walk", Walk);
        handlers.Add("Attack", Attack);
        handlers.Add("UseSkill", UseSkill);
        handlers.Add("ReStore", ReStore);
        handlers.Add("GetPosition", GetPosition);
        handlers.Add("SetPosition", SetPosition);
        handlers.Add("GetRotation", GetRotation);
        handlers.Add("SetRotation", SetRotation);
        handlers.Add("GetBody", GetBody);
        handlers.Add("HideMount", HideMount);
    }

    /// <summary>
    /// The "guadian_zq" child of the mount body that the rider's body is parented to while riding.
    /// </summary>
    private Transform guadianTransform = null;
    /// <summary>
    /// 坐骑Animator
    /// </summary>
    private Animator _mountAnimator = null;

    /// <summary>
    /// 坐骑controller
    /// </summary>
    private AnimatorOverrideController _animatorOverride = null;

    /// <summary>
    /// 位移Tween
    /// </summary>
    private Tween3DPosition _tweenPos = null;

    /// <summary>
    /// 上下坐骑移动
    /// </summary>
    private int _direction = 0;

    // 坐骑public
    private int mountId = 0;
    private ConfigMountStruct mountCfg = null;
    /// <summary>
    /// Tracks the mount-up (Up), riding (Ride), dismount (Down) and no-mount (None) phases.
    /// </summary>
    private MountActionType _mountActionType = MountActionType.None;
    public MountActionType mountActionType { get { return _mountActionType; } }
    /// <summary>
    /// Folder prefix for the mount's animation clips, used by SetRuntimeController.
    /// </summary>
    private string modelName = "";

    //是否需要被隐藏
    public bool isDisabed = false;

    // 初始化
    protected override void OnInit()
    {
        dressRole = role as DressRole;
        canvasLogic = role.GetLogic((int)RoleLogicType.Canvas);
        isDisabled = dressRole.isDisabled;

        // Loads the mount for the role's current dress data right away.
        ChangeMount(null);
    }

    private object ChangeMount(object args)
    {
        // Returns false when the dressed mount id is unchanged, so repeated calls do not reload
        // the model.
        if (mountId == dressRole.dressData.mount)
        {
            return false;
        }

        // The id is stored before the config lookup, so after a missing config the same id is
        // skipped by the early return above.
        mountId = dressRole.dressData.mount;

        // 移除身体的父节点
        if (body != null)
        {
            // The rider's body may be parented under the old mount, so it is moved back under the
            // role before the old mount body is destroyed.
            dressRole.body.SetParent(dressRole.transform, false);
            dressRole.body.localScale = Vector3.one;
            MonoBehaviour.Destroy(body.gameObject);
            body = null;
        }

        mountCfg = ConfigUtil.Get<ConfigMountStruct>(mountId.ToString());
        if (mountCfg == null)
        {
            Debug.LogError("不存在坐骑配置：" + mountId);
            return false;
        }


        modelName = "Mounts/" + mountCfg.res_id;
        modelUrl = string.Format("Mounts/{0}.prefab", mountCfg.res_id);

        LoadOrCreate(modelUrl);

        return true;
    }

    protected override void LoadOrCreate(string url, Transform parent = null)
    {
        modelUrl = url;

        // 先创建一个空物体Body
        if (body == null)
        {
            // The empty Body exists before any loading, so the position and rotation handlers have
            // a target even when the model is never loaded.
            body = new GameObject("Body").transform;
            ObjectUtil.SetParent(body, role.transform, false);
        }


        // master不再加载
        if (isDisabled)
            return;

        // Uses a cached prefab synchronously if present; otherwise OnResLoaded runs later from the
        // async load.
        GameObject prefab = AssetLoader.GetCache<GameObject>(modelUrl);

        if (prefab == null)
        {
            AssetLoader.LoadGameObject(modelUrl, OnResLoaded, AssetLoadPriority.Mid, parent, true);
        }
        else
        {
            OnResLoaded(true, GameObject.Instantiate(prefab), parent);
        }
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();

        body.localScale = Vector3.one * mountCfg.model_scale;

        // 初始化Animator
        _mountAnimator = body.GetOrAddComponent<Animator>();

        // 初始化动画状态机
        _animatorOverride = new AnimatorOverrideController();
        // Wraps the prefab's controller so single clips can be swapped per state without replacing
        // the controller; the "Exit" slot starts with the idle clip.
        _animatorOverride.runtimeAnimatorController = _mountAnimator.runtimeAnimatorController;

        _mountAnimator.runtimeAnimatorController = _animatorOverride;
        SetRuntimeController("Exit", "idle");

        // 初始化Tween
        _tweenPos = body.GetOrAddComponent<Tween3DPosition>();
        // Kept disabled until Come or Leave configures and plays it.
        _tweenPos.enabled = false;

        // The master mounting in plays the rider's mount-up action and runs the mount in from
        // behind; otherwise the rider is attached at once.
        if (isMaster && Global.isMountUp)
        {
            (dressRole).PlayAction(ActionType.Action_zqup);
            Come();
        }
        else
        {
            ReStore(null);
            dressRole.Idle();
        }

        if (isMaster)
        {
            // The master always gets mount effects after a delay; other roles get them when not
            // disabled and effects are enabled, and NPCs always get them.
            SingletonMono<TimeManager>.Instance.AddDelay("MountLogic.BodyLoadedComplete", 1, DelayLoadEffect);
        }
        else if ((isDisabled == false && Singleton<RoleManager>.Instance.effectDisable == 0) || role.roleType == (int)TRoleType.RoleType_NPC)
        {
            //NPC虽然设置了加载myEffectDisable = 0,但是NPC初始化的时候不加载
            SingletonMono<TimeManager>.Instance.AddDelay("MountLogic.BodyLoadedComplete", 1, DelayLoadEffect);
        }
    }

    void DelayLoadEffect(params object[] param)
    {
        if (this == null)
        {
            return;
        }
        StartLoadEffect(mountCfg.res_id);
    }

    protected override void EffectLoadedComplete()
    {
        base.EffectLoadedComplete();
        if (role.roleType == (int)TRoleType.RoleType_NPC)
        {
            // NPC mount bodies are moved to layer 18 once their effects are loaded.
            ObjectUtil.SetLayer(body.gameObject, 18);
        }
    }

    object Idle(object args)
    {
        PlayAction("idle");

        return true;
    }

    object Walk(object args)
    {
        PlayAction("run");

        return true;
    }

    object Attack(object args)
    {
        // Does nothing before the animator exists or when the mount config has is_attack 0.
        if (_mountAnimator == null || mountCfg.is_attack == 0.0f)
        {
            return false;
        }

        AnimatorStateInfo stateInfo = _mountAnimator.GetCurrentAnimatorStateInfo(0);
        if (!stateInfo.IsName("idle"))
        {
            // Refuses to interrupt a non-idle state that has not finished playing.
            if (stateInfo.normalizedTime < 1.0f)
            {
                return false;
            }
        }

        // Range(0, 10) returns an integer from 0 to 9, so "skill1" is chosen 6 times in 10 and
        // "skill2" 4 times in 10.
        if (UnityEngine.Random.Range(0, 10) <= 5)
        {
            PlayAction("skill1");
        }
        else
        {
            PlayAction("skill2");
        }

        return true;
    }

    object UseSkill(params object[] args)
    {
        if (_mountAnimator == null || mountCfg.is_attack == 0.0f)
        {
            return false;
        }

        uint skillId = Convert.ToUInt32(args[0]);

        // Skills 6 and 7 pick skill1 or skill2 at random when the rider's career has an action for
        // them; otherwise they fall through to the numbered clip below.
        if (skillId == 6 || skillId == 7)
        {
            string playerAction = ActionType.GetSkillAction(skillId, true, (role as Player).playerData.career);
            if (!string.IsNullOrEmpty(playerAction))
            {
                if (UnityEngine.Random.Range(0, 10) <= 5)
                {
                    PlayAction("skill1");
                }
                else
                {
                    PlayAction("skill2");
                }
                return true;
            }
        }

        if (skillId > 0)
        {
            // The clip name is career * 10 + skillId; for example career 2 with skill 3 plays
            // "skill23". A skill id of 0 plays nothing but still returns true.
            PlayAction("skill" + (((dressRole.roleData as PlayerStruct).career) * 10 + skillId).ToString());
        }


        return true;
    }

    protected void PlayAction(string action)
    {
        if (_mountAnimator != null && !string.IsNullOrEmpty(action))
        {
            int number = ActionType.GetActionNumber(action);

            // The "action" integer is set only after the clip has been assigned to its override
            // slot, which may be a later frame when loading is async.
            SetRuntimeController(action, action, () => {
                _mountAnimator.SetInteger("action", number);
            });
        }
    }

    object ReStore(object args)
    {
        if (body == null)
        {
            return false;
        }

        // Without the attach point the rider stays where it is and false is returned.
        guadianTransform = body.Find("guadian_zq");
        if (guadianTransform == null)
        {
            return false;
        }

        dressRole.body.SetParent(guadianTransform);
        dressRole.body.localPosition = Vector3.zero;
        dressRole.body.rotation = body.rotation;
        // Deferred to the end of the frame so the canvas height is measured after the reparenting
        // takes effect.
        SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(UpdateCanvasHeight);

        return true;
    }

    void UpdateCanvasHeight(object args)
    {
        if (canvasLogic != null)
        {
            canvasLogic.Call("UpdateHeight");
        }
    }

    object GetPosition(object args)
    {
        if (body == null)
        {
            return role.position;
        }
        return body.position;
    }

    object SetPosition(params object[] args)
    {
        // Without a mount body the role itself is moved, but false is returned to report that no
        // mount was moved.
        if (body == null)
        {
            role.position = (Vector3)args[0];
            return false;
        }

        body.position = (Vector3)args[0];

        return true;
    }

    object GetRotation(object args)
    {
        if (body == null)
        {
            return role.body.localRotation;
        }

        return body.localRotation;
    }

    object SetRotation(params object[] args)
    {
        if (body == null)
        {
            role.body.localRotation = (Quaternion)args[0];
            return false;
        }

        body.localRotation = (Quaternion)args[0];

        return true;
    }

    object GetBody(object args)
    {
        return body;
    }

    protected override void OnExit()
    {
        // Reparents the rider to the role while keeping its world pose, then resets position and
        // scale and keeps only the yaw so the rider stands upright.
        dressRole.body.SetParent(dressRole.transform, true);
        dressRole.body.localPosition = Vector3.zero;
        dressRole.body.localScale = Vector3.one;
        dressRole.body.localRotation = Quaternion.Euler(0, dressRole.body.localEulerAngles.y, 0);
        if (isMaster)
        {
            (dressRole).PlayAction(ActionType.Action_zqdown);
            // The master dismounts through the Leave tween; other roles have their mount removed
            // immediately.
            Leave();
            Global.clickable = !(Global.mapID == Global.TOURNAMENTMAPID);
        }
        else
        {
            (dressRole).PlayAction(ActionType.GetIdleAction(false, role.GetState((ulong)EntityInfoMask.InfoMask_Die)));//如果角色处于死亡状态的话尽量不要播idle动作,但是每个坐骑的runtimecontroller都有个die的动作会播
            RemoveMount(null);
        }

        // The Leave tween can still finish after this, so RemoveMount, which runs on tween finish,
        // does not use dressRole.
        dressRole = null;
        if (!Global.isApplicationQuit)
            SingletonMono<TimeManager>.Instance.RemoveDelay(DelayLoadEffect);
    }

    private void Come()
    {
        if (body != null)
        {
            // Clicks are blocked until OnComeFinished re-enables them, except on the tournament
            // map, where they stay off.
            Global.clickable = false;
            _mountActionType = MountActionType.Up;
            Walk(null);

            // 设置到马上
            body.rotation = dressRole.body.rotation;

            _tweenPos.RemoveAllOnFinished();
            _tweenPos.AddOnFinished(OnComeFinished);

            _tweenPos.localPositionSpace = true;

            // In local space, the mount starts 5 units behind the rider and runs to the rider's
            // spot.
            _tweenPos.from = dressRole.body.localPosition + -dressRole.body.forward.normalized * 5;
            _tweenPos.to = dressRole.body.localPosition;

            float moveTime = 0.0f;
            if (((role as Master).playerData.career) == 1)
            {
                // Mount-up time depends on career, falling back to 0.7 s for career 1 and 0.8 s
                // for others when the config value is not positive.
                moveTime = mountCfg.upMountTime1 > 0.0f ? mountCfg.upMountTime1 : 0.7f;
            }
            else
            {
                moveTime = mountCfg.upMountTime2 > 0.0f ? mountCfg.upMountTime2 : 0.8f;
            }
            _tweenPos.duration = moveTime;
            _tweenPos.method = UITweenerBase.Method.SineIn;
            _tweenPos.ResetToBeginning();
            _tweenPos.PlayForward();
        }
    }

    private void OnComeFinished(UITweenerBase tween)
    {
        _mountActionType = MountActionType.Ride;
        ReStore(null);
        // After attaching, the rider resumes a moving action if its behaviour is 2; otherwise it
        // idles.
        if (dressRole.behaviour == 2)
        {
            (dressRole).PlayAction(ActionType.GetMovingAction(dressRole.hasMount, (dressRole).GetState((ulong)EntityInfoMask.InfoMask_Die)));
        }
        else
        {
            dressRole.Idle();
        }

        Global.clickable = !(Global.mapID == Global.TOURNAMENTMAPID);
    }

    private void Leave()
    {
        if (body != null && !Global.isApplicationQuit)
        {
            Global.clickable = false;
            _mountActionType = MountActionType.Down;
            Walk(null);
            // Returns before any tween is set when _tweenPos is null, so RemoveMount is not
            // reached from here and clickable stays false.
            if (_tweenPos == null)
                return;
            _tweenPos.RemoveAllOnFinished();
            _tweenPos.AddOnFinished(RemoveMount);

            _tweenPos.localPositionSpace = true;

            body.rotation = dressRole.body.rotation;

            _tweenPos.from = dressRole.body.localPosition;
            // The mount runs 5 units ahead of the rider over 0.65 s, and RemoveMount runs when the
            // tween finishes.
            _tweenPos.to = dressRole.body.localPosition + dressRole.body.forward.normalized * 5;

            _tweenPos.duration = 0.65f;
            _tweenPos.method = UITweenerBase.Method.SineOut;
            _tweenPos.ResetToBeginning();
            _tweenPos.PlayForward();
        }
    }

    private void RemoveMount(UITweenerBase tween)
    {
        // If the master is still moving when the mount goes, it switches to the on-foot run
        // action.
        if (isMaster && Singleton<RoleManager>.Instance.master.behaviour == BehaviourType.MOVING)
        {
            Singleton<RoleManager>.Instance.master.PlayAction("run");
        }

        Global.clickable = !(Global.mapID == Global.TOURNAMENTMAPID);

        _mountActionType = MountActionType.None;
        if (body != null)
        {
            if (canvasLogic != null)
            {
                canvasLogic.Call("UpdateHeight");
                // A last height update after the rider has left the mount; the reference is then
                // dropped, so later UpdateCanvasHeight calls do nothing.
                canvasLogic = null;
            }
            // Every reference into the destroyed body is cleared, so later handlers see no mount
            // and take their fallback paths.
            GameObject.Destroy(body.gameObject);
            _tweenPos = null;
            _mountAnimator = null;
            _animatorOverride = null;
            body = null;
            guadianTransform = null;
        }
    }

    /// <summary>
    /// 隐藏坐骑
    /// </summary>
    /// <param name="args">arg1 : bool (true is hide)</param>
    /// <returns></returns>
    object HideMount(params object[] args)
    {
        if (body == null)
            return false;

        bool isHide = (bool)args[0];
        isDisabed = isHide;
        foreach (Transform trans in body)//如果写gameObject.SetActive(isHide);会导致coroutine被关闭
        {
            // The attach point stays active so the rider can be attached again when shown.
            if (trans.name == "guadian_zq")
                continue;

            trans.gameObject.SetActive(!isHide);
        }

        if (isHide)
        {
            // While hidden, the rider is moved under the role, keeping its world pose; showing
            // puts it back under the attach point.
            dressRole.body.SetParent(dressRole.transform, true);
        }
        else
        {
            dressRole.body.SetParent(guadianTransform, true);
        }

        dressRole.body.localPosition = Vector3.zero;
        dressRole.body.rotation = body.rotation;

        return true;
    }

    public void SetRuntimeController(string animName, string action, Action callback = null)
    {
        // The callback runs only on a successful load, so a missing clip leaves the slot and the
        // "action" integer unchanged.
        LoaderDelgate loadCallback = delegate (bool isOk, object asset)
        {
            if (!isOk || asset == null)
                return;
            _animatorOverride[animName] = asset as AnimationClip;
            if (callback != null)
                callback();
        };
        // Clips are looked up as "<modelName>/<action>.anim", which is
        // "Mounts/<res_id>/<action>.anim".
        string path = string.Format("{0}/{1}.anim", this.modelName, action);
        // Loads synchronously when the resource already exists, so the callback runs before this
        // method returns; otherwise it runs when the async load completes.
        if (ResourceManager.Exists(path))
        {
            loadCallback(true,  ResourceManager.Load<AnimationClip>(path));
        }
        else
        {
            ResourceManager.LoadAsync(path, loadCallback);
        }
    }
}

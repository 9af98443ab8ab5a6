/*
 * Seats a partner on a mount chosen by the player's partnerMount id. ChangeMount resolves the
 * prefab through ConfigPartnerShapeStruct and calls the overridden LoadOrCreate. That method first
 * makes an empty Body holder, then instantiates a cached prefab or loads it asynchronously. Once
 * the mount has loaded, BodyLoadedComplete sets its layer, raises it, wraps its Animator in an
 * AnimatorOverrideController and calls ReStore. ReStore reparents the partner's body onto
 * guadian_zq and refreshes the canvas height at the end of the frame. SetRuntimeController swaps
 * per-action clips into the override from paths under modelName. OnExit returns the partner's body
 * to its own root before destroying the mount.
 */
using System;
using UGUI;
using UnityEngine;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerMountLogic : RoleLogic
{
    private DressRole partner;
    private Player player;
    /// <summary>
    /// The Canvas logic of the same role. It is told to UpdateHeight whenever the partner's seat
    /// changes.
    /// </summary>
    private IRoleLogic canvasLogic;
    private Transform guadianTransform;
    private Animator _mountAnimator;
    private AnimatorOverrideController _animatorOverride;
    private Tween3DPosition _tweenPos;
    private int _direction = 0;
    private int mountId;
    private ConfigPartnerShapeStruct modelCfg;
    private MountActionType _mountActionType;
    /// <summary>
    /// The folder prefix "Mounts/&lt;model_id&gt;" for per-action .anim clips. It is set only when
    /// the config entry exists.
    /// </summary>
    private string modelName;
    private int delayLoadOrCreateCoroutine = -1;
    private int delayLoadEffectCoroutine = -1;

    public PartnerMountLogic()
    {
        logicType = LogicType.Mount;
        handlers.Add("ChangeMount", ChangeMount);
        handlers.Add("ReStore", ReStore);
        handlers.Add("GetRotation", GetRotation);
        handlers.Add("SetRotation", SetRotation);
        handlers.Add("GetBody", GetBody);
    }

    public MountActionType mountActionType
    {
        get { return _mountActionType; }
    }

    protected override void OnInit()
    {
        partner = role as DressRole;
        player = role.roleData.customData as Player;
        canvasLogic = role.GetLogic(LogicType.Canvas);
        isDisabled = partner.isDisabled;
        isMaster = player.roleType == RoleType.Master;
        ChangeMount(null);
    }

    private object ChangeMount(object args)
    {
        // If the id is unchanged, nothing reloads and false is returned.
        if (mountId == player.playerData.partnerMount)
        {
            return false;
        }
        mountId = player.playerData.partnerMount;
        if (body != null)
        {
            // The partner's body is moved back to the partner root first. Destroying the mount
            // would otherwise destroy it as a child.
            partner.body.SetParent(partner.transform, false);
            partner.body.localScale = Vector3.one;
            UnityEngine.Object.Destroy(body.gameObject);
            body = null;
        }
        string model = string.Empty;
        modelCfg = ConfigUtil.Get<ConfigPartnerShapeStruct>(mountId.ToString());
        if (modelCfg == null)
        {
            Debug.LogError("伙伴外显配置找不到坐骑" + mountId);
        }
        else
        {
            model = modelCfg.model_id;
            modelName = "Mounts/" + model;
        }
        modelUrl = "Mounts/" + model + ".prefab";
        LoadOrCreate(modelUrl);
        return true;
    }

    private void DelayLoadOrCreate(params object[] args)
    {
        if (this == null || role == null) return;
        var url = (string)args[0];
        LoadOrCreate(url);
    }

    /// <summary>
    /// A disabled role keeps only the empty Body holder under the role transform and loads no
    /// model.
    /// </summary>
    protected override void LoadOrCreate(string url, Transform parent = null)
    {
        modelUrl = url;
        if (body == null)
        {
            body = new GameObject("Body").transform;
            ObjectUtil.SetParent(body, role.transform, false);
        }
        if (isDisabled)
        {
            return;
        }

        // A cached prefab is instantiated at once. Otherwise the load is asynchronous and
        // OnResLoaded runs later.
        var bodyGo = AssetLoader.GetCache<GameObject>(modelUrl);
        if (bodyGo == null)
        {
            AssetLoader.LoadGameObject(modelUrl, OnResLoaded, AssetLoadPriority.Mid, parent, true);
        }
        else
        {
            OnResLoaded(true, UnityEngine.Object.Instantiate(bodyGo), parent);
        }
    }

    protected override void BodyLoadedComplete()
    {
        if (role.roleType == RoleType.Partner)
        {
            ObjectUtil.SetLayer(body.gameObject, 18);
        }
        else
        {
            switch (player.roleType)
            {
                case RoleType.Master: ObjectUtil.SetLayer(body.gameObject, 11); break;
                case RoleType.Player: ObjectUtil.SetLayer(body.gameObject, 12); break;
            }
        }
        // Raises the mount 0.5 units along its parent's up axis.
        body.localPosition = Vector3.up * 0.5f;
        _mountAnimator = body.GetOrAddComponent<Animator>();
        // Wraps the prefab's controller in an override, so that SetRuntimeController can replace
        // clips by name without editing the original controller.
        _animatorOverride = new AnimatorOverrideController();
        _animatorOverride.runtimeAnimatorController = _mountAnimator.runtimeAnimatorController;
        _mountAnimator.runtimeAnimatorController = _animatorOverride;
        // Loads "<modelName>/idle.anim" into the override slot named "Exit".
        SetRuntimeController("Exit", "idle");
        ReStore(null);
        if (isMaster)
        {
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelayOnce("PartnerMountLogic.BodyLoadedComplete", 1f, DelayLoadEffect);
        }
        else if (!isDisabled && Singleton<RoleManager>.Instance.effectDisable == 0 || role.roleType == RoleType.Partner)
        {
            // This branch runs when the partner is not disabled and effectDisable is 0, or when
            // the role is a Partner. Because && binds tighter than ||, partner roles get effects
            // whatever the two flags say.
            delayLoadEffectCoroutine = TimeManager.Instance.AddDelay("PartnerMountLogic.BodyLoadedComplete", 1f, DelayLoadEffect,1);
        }
    }

    private void DelayLoadEffect(params object[] param)
    {
        if (this == null)
        {
            return;
        }
        if (modelCfg != null)
        {
            StartLoadEffect(modelCfg.model_id);
        }
    }

    protected override void EffectLoadedComplete()
    {
        // The base handling runs first, then layer 18 is applied again for partner roles.
        base.EffectLoadedComplete();
        if (role.roleType == RoleType.Partner)
        {
            ObjectUtil.SetLayer(body.gameObject, 18);
        }
    }

    private object Idle()
    {
        PlayAction("idle");
        return true;
    }

    protected void PlayAction(string action)
    {
        if (_mountAnimator != null && !string.IsNullOrEmpty(action))
        {
            // The "action" integer is set in the callback, after the clip is in the override. If
            // the clip fails to load, the parameter stays unchanged.
            var idx = ActionType.GetActionNumber(action);
            SetRuntimeController(action, action, () => {_mountAnimator.SetInteger("action", idx);});
        }
    }

    private object ReStore(object args)
    {
        // Returns false when the mount or its guadian_zq point is missing. The partner's body is
        // then left where it is.
        if (body == null) return false;
        guadianTransform = body.Find("guadian_zq");
        if (guadianTransform == null) return false;
        partner.body.SetParent(guadianTransform);
        partner.body.localPosition = Vector3.zero;
        // The partner's body sits at the seat origin and takes the mount's world rotation.
        partner.body.rotation = body.rotation;
        Idle();
        // The canvas height refresh is deferred to the end of the frame, after this reparenting.
        TimeManager.Instance.AddCallEndOfFrame(UpdateCanvasHeight);
        return true;
    }

    private void UpdateCanvasHeight(object args)
    {
        if (canvasLogic != null)
        {
            canvasLogic.Call("UpdateHeight");
        }
    }

    /// <summary>
    /// With no mount, the role's own body rotation is read instead. SetRotation writes it in the
    /// same case but returns false.
    /// </summary>
    private object GetRotation(object args)
    {
        if (body == null)
        {
            return role.body.localRotation;
        }
        return body.localRotation;
    }

    private object SetRotation(params object[] args)
    {
        if (body == null)
        {
            role.body.localRotation = (Quaternion) args[0];
            return false;
        }
        body.localRotation = (Quaternion) args[0];
        return true;
    }

    /// <summary>
    /// Returns the mount transform, or null when no mount is loaded.
    /// </summary>
    private object GetBody(object args)
    {
        return body;
    }

    /// <summary>
    /// Detaches the partner's body and keeps only its yaw, so any tilt from the mount is dropped.
    /// The mount is destroyed afterwards.
    /// </summary>
    protected override void OnExit()
    {
        partner.body.SetParent(partner.transform);
        partner.body.localPosition = Vector3.zero;
        partner.body.localScale = Vector3.one;
        partner.body.localRotation = Quaternion.Euler(0f, partner.body.localEulerAngles.y, 0f);
        partner.Idle();

        // Also tells the canvas to update its height and then drops the canvasLogic reference.
        RemoveMount(null);
        partner = null;
        if (!Global.isApplicationQuit)
        {
            if (delayLoadOrCreateCoroutine != -1)
            {
                TimeManager.Instance.RemoveDelay(delayLoadOrCreateCoroutine);
                delayLoadOrCreateCoroutine = -1;
            }
            if (delayLoadEffectCoroutine != -1)
            {
                TimeManager.Instance.RemoveDelay(delayLoadEffectCoroutine);
                delayLoadEffectCoroutine = -1;
            }
        }
    }

    private void RemoveMount(UITweenerBase tween)
    {
        if (body != null)
        {
            if (canvasLogic != null)
            {
                canvasLogic.Call("UpdateHeight");
                canvasLogic = null;
            }
            UnityEngine.Object.Destroy(body.gameObject);
            _mountAnimator = null;
            _animatorOverride = null;
            body = null;
            guadianTransform = null;
        }
    }

    /// <summary>
    /// Builds "&lt;modelName&gt;/&lt;action&gt;.anim". For example, modelName "Mounts/m1" and
    /// action "idle" give "Mounts/m1/idle.anim". An existing resource is applied synchronously, so
    /// the callback runs before this method returns. Otherwise it runs when LoadAsync completes. A
    /// failed or null load leaves the slot unchanged.
    /// </summary>
    public void SetRuntimeController(string animName, string action, Action callback = null)
    {
        var url = string.Format("{0}/{1}.anim", modelName, action);
        LoaderDelgate cb = delegate(bool isOk, object asset)
        {
            if (!isOk || asset == null)
            {
                return;
            }
            _animatorOverride[animName] = asset as AnimationClip;
            if (callback != null)
            {
                callback();
            }
        };
        if (ResourceManager.Exists(url))
        {
            cb(true, ResourceManager.Load<AnimationClip>(url));
        }
        else
        {
            ResourceManager.LoadAsync(url, cb);
        }
    }
}

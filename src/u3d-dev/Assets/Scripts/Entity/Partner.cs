/*
 * A follower role bound to a player: it builds its model from config and mirrors that player's
 * partner equipment. CreateBody takes the owner from roleData.customData and splits roleData.id
 * into a config kind and a config id to pick the exterior config and prefab. BodyLoadedComplete
 * then sets the body layer, schedules the model effect one second later, and reattaches exteriors
 * to the new body. UpdateExterior reads the owner's partnerMount, partnerWeapon, partnerWing,
 * partnerClock and partnerTalisman values, so CreateBody must have set followTarget first.
 * UseSkill plays a config-driven effect only when the owner's effect-disable settings allow it.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class Partner : DressRole
{
    /// <summary>
    /// Null means no talisman logic is attached; OnUpdateTalisman uses this check, not a has-flag,
    /// to choose between add, change and remove.
    /// </summary>
    protected IRoleLogic talismanLogic;

    public Partner()
    {
        roleType = (int)RoleType.Partner;
        controller = new NormalController(this);
        isNeedShadow = true;
    }

    // cfgs
    private ConfigSkillStruct skillCfg;
    private ConfigAdvanceStruct modelCfg;
    /// <summary>
    /// Stays empty when no exterior config is found, so the formatted prefab name has no model
    /// part; DelayLoadEffect also passes this value to StartLoadEffect.
    /// </summary>
    private string modelID = string.Empty;

    // fx
    private Player followTarget;
    /// <summary>
    /// Set in CreateBody when the followed player is the Master; it picks the canvas order, the
    /// body layer, the skill-effect layer and the PlayRoleEffect flags.
    /// </summary>
    public bool isMaster = false;
    private Transform skillEffect;

    #region behaviour
    public override bool Idle()
    {
        return TryChangeBehaviourAndPlayAction((int) Behaviour.Idle, ActionName.Idle);
    }
    /// <summary>
    /// A partner that is already moving only gets a new target. When mounted, the behaviour is
    /// switched after CheckRestrict without playing a Move action; when unmounted,
    /// TryChangeBehaviourAndPlayAction also plays ActionName.Move.
    /// </summary>
    public override bool MoveTo(Vector3 target)
    {
        if (hasMount)
        {
            if (behaviour == (int)Behaviour.Move || CheckRestrict(Behaviour.Move))
            {
                behaviour = (int)Behaviour.Move;
                if (moveLogic != null) moveLogic.Call("MoveTo", target);
                return true;
            }
        }
        else
        {
            if (behaviour == (int)Behaviour.Move || TryChangeBehaviourAndPlayAction((int)Behaviour.Move, ActionName.Move))
            {
                if (moveLogic != null) moveLogic.Call("MoveTo", target);
                return true;
            }
        }
        return false;
    }

    #endregion

    #region overide
    /// <summary>
    /// The getter reports realBody's active state, not the base value; the setter forwards to base
    /// and also toggles realBody, but only when mounted and only if its state differs.
    /// </summary>
    public override bool bodyDisable
    {
        get { return realBody.gameObject.activeSelf; }
        set
        {
            base.bodyDisable = value;

            if (hasMount && realBody.gameObject.activeSelf != value)
                realBody.gameObject.SetActive(value);
        }
    }

    public override void OnAddToScene()
    {
        base.OnAddToScene();
        if (canvasLogic != null)
        {
            // The Master's partner sorts at CHILD and any other partner at CHILD+1.
            if (isMaster)
                canvasLogic.Call("SetCanvasLayer", UI_ORDER.CHILD);
            else
                canvasLogic.Call("SetCanvasLayer", UI_ORDER.CHILD+1);
        }
    }

    

    protected override void OnInit()
    {
        var global = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        // On arena maps no canvas logic is added and canvasLogic stays null, which is why
        // OnAddToScene and BodyLoadedComplete check it before use.
        if (global.type != (int)MapType.Arena)
            AddLogic((int)Logic.Canvas, canvasLogic = new CanvasNormalLogic());
        AddLogic((int)Logic.Move, moveLogic = new MoveLogic());
        var newLogic = new FollowLogic();
        // The partner keeps 3 units from the player it follows.
        newLogic.FOLLOW_DISTANCE = 3f;
        AddLogic((int)Logic.Follow, newLogic);
        var attackLogic = new PartnerAttackLogic();
        // The partner attack logic is registered under the Crit slot.
        AddLogic((int)Logic.Crit, attackLogic);
    }

    public override void CreateBody()
    {
        // The owner becomes followTarget, which every OnUpdate* method and UseSkill read later.
        followTarget = roleData.customData as Player;
        isMaster = followTarget.roleType == (int)RoleType.Master;
        isDisabled = (roleData.customData as Role).isDisabled;

        // Example: id 200123 gives kind 2 and config id 123. Kind PartnerNormal reads
        // ConfigPartnerStruct, and any other kind reads ConfigGodSonStruct.
        var type = roleData.id / 100000;
        var roleID = roleData.id % 100000;

        var modelURL = string.Empty;

        if (type == (int)PartnerType.PartnerNormal)
        {
            modelCfg = ConfigUtil.GetAdvance<ConfigPartnerStruct>(roleID.ToString());
            modelURL = "Godsons/{0}.prefab";
        }
        else
        {
            modelCfg = ConfigUtil.GetAdvance<ConfigGodSonStruct>(roleID.ToString());
            modelURL = "Godsons/{0}.prefab";
        }

        // A missing config is only logged; modelID keeps its previous value and loading still goes
        // ahead.
        if (modelCfg == null)
        {
            if (type == (int)PartnerType.PartnerNormal)
                Debug.LogError("伙伴外显配置找不到" + roleID);
            else
                Debug.LogError("神子外显配置找不到" + roleID);
        }
        else
        {
            modelID = modelCfg.model_id;
        }

        var modelName = string.Format(modelURL, modelID);

        LoadOrCreate(modelName, DEFAULT_URL);
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        collidered = false;

        // The Master's partner goes on the SELF layer and records it in bodyLayerIndex. Other
        // partners go on FRIEND unless disabled. A disabled non-Master partner gets neither a
        // layer change nor the delayed effect.
        if (isMaster)
        {
            bodyLayerIndex = (int)LAYER.SELF;
            ObjectUtil.SetLayer(body.gameObject, (int)LAYER.SELF);
            // DelayLoadEffect runs one second later; OnDestroy removes this delay so it cannot
            // fire on a destroyed partner.
            SingletonMono<TimeManager>.Instance.AddDelay("Partner.BodyLoadedComplete", 1f, DelayLoadEffect);
        }
        else if (!isDisabled)
        {
            ObjectUtil.SetLayer(body.gameObject, (int)LAYER.FRIEND);
            SingletonMono<TimeManager>.Instance.AddDelay("Partner.BodyLoadedComplete", 1f, DelayLoadEffect);
        }

        // Exteriors added before the body finished loading are reattached to the new body here.
        if (hasWeapon) weaponLogic.Call("ReStore");
        if (hasMount) mountLogic.Call("ReStore");
        if (hasWing) wingLogic.Call("ReStore");
        if (hasCloak) cloakLogic.Call("ReStore");
        if (canvasLogic != null)
        {
            canvasLogic.Call("BodyChange");
        }
    }

    void DelayLoadEffect(params object[] param)
    {
        StartLoadEffect(modelID);
    }

    protected override void OnEffectLoaded(bool isOk, Object asset, object customParam = null)
    {
        // The body may be gone by the time the asynchronous effect load returns; nothing is played
        // then.
        if (body == null)
        {
            return;
        }

        // On a failed load the role effect is still played, but EffectLoadedComplete is not
        // called.
        if (!isOk || asset == null)
        {
            SingletonMono<EffectManager>.Instance.PlayRoleEffect(this.body, false, isMaster ,0,!isMaster);
            return;
        }
        // The effect is parented under the body first, so SetModelEffect works on an attached
        // object.
        ObjectUtil.SetParent(asset as GameObject, body, false);
        // 缩放
        Singleton<RoleManager>.Instance.SetModelEffect(body, asset as GameObject);
        SingletonMono<EffectManager>.Instance.PlayRoleEffect(body, false, isMaster, 0,!isMaster);
        EffectLoadedComplete();
    }

    /// <summary>
    /// Base UpdateExterior is not called. Each step checks one owner value: above 0 adds the logic
    /// or asks it to change, and 0 or less removes it.
    /// </summary>
    public override void UpdateExterior()
    {
        OnUpdateMount();
        OnUpdateWeapon();
        OnUpdateWing();
        OnUpdateCloak();
        OnUpdateTalisman();
    }

    protected override void OnUpdateWeapon()
    {
        if (followTarget.playerData.partnerWeapon > 0)
        {
            if (!hasWeapon)
                AddLogic((int)Logic.Weapon, weaponLogic = new PartnerWeaponLogic());
            else
                weaponLogic.Call("ChangeWeapon");
        }
        else
        {
            if (hasWeapon)
            {
                RemoveLogic((int)Logic.Weapon);
                // Clearing the field lets the next update add a fresh logic instead of calling a
                // removed one.
                weaponLogic = null;
            }
        }
    }

    protected override void OnUpdateMount()
    {
        if (followTarget.playerData.partnerMount > 0)
        {
            if (!hasMount)
                AddLogic((int)Logic.Mount, mountLogic = new PartnerMountLogic());
            else
                mountLogic.Call("ChangeMount");
        }
        else
        {
            if (hasMount)
            {
                RemoveLogic((int)Logic.Mount);
                mountLogic = null;
            }
        }
    }

    protected override void OnUpdateWing()
    {
        if (followTarget.playerData.partnerWing > 0)
        {
            if (!hasWing)
            {
                AddLogic((int)Logic.Wing, wingLogic = new PartnerWingLogic());
                // Unlike weapon and mount, adding or removing a wing or cloak replays Idle.
                Idle();
            }
            else
                wingLogic.Call("ChangeWing");
        }
        else
        {
            if (hasWing)
            {
                RemoveLogic((int)Logic.Wing);
                wingLogic = null;
                Idle();
            }
        }
    }

    protected override void OnUpdateCloak()
    {
        if (followTarget.playerData.partnerClock > 0)
        {
            if (!hasCloak)
            {
                AddLogic((int)Logic.Cloak, cloakLogic = new PartnerClockLogic());
                Idle();
            }
            else
                cloakLogic.Call("ChangeCloak");
        }
        else
        {
            if (hasCloak)
            {
                RemoveLogic((int)Logic.Cloak);
                cloakLogic = null;
                Idle();
            }
        }
    }

    protected void OnUpdateTalisman()
    {
        if (followTarget.playerData.partnerTalisman > 0)
        {
            if (talismanLogic == null)
                AddLogic((int)Logic.Talisman, talismanLogic = new PartnerTalismanLogic());
            else
                talismanLogic.Call("ChangeTalisman");
        }
        else
        {
            if (talismanLogic != null)
            {
                RemoveLogic((int)Logic.Talisman);
                talismanLogic = null;
            }
        }
    }

    public override bool UseSkill(uint skilID, object param = null)
    {
        // If CheckRestrict refuses, nothing changes and false is returned.
        if (CheckRestrict(Behaviour.UseSkill))
        {
            skillCfg = ConfigUtil.Get<ConfigSkillStruct>(skilID.ToString());

            var effectName = string.Format("Skill/{0}", skillCfg.effect_name);

            // The effect plays for a Master's partner when myEffectDisable is 0. For any other
            // partner it needs effectDisable at 0 and an owner that is not disabled. The behaviour
            // and action below are set either way.
            if (followTarget.roleType == (int)RoleType.Master && Singleton<RoleManager>.Instance.myEffectDisable == 0 ||
                followTarget.roleType != (int)RoleType.Master && Singleton<RoleManager>.Instance.effectDisable == 0 && !followTarget.isDisabled)
            {
                skillEffect = SingletonMono<EffectManager>.Instance.PlayEffect(effectName, position, body.rotation, 0f, false ,null, false);
                // The Master partner's skill effect goes on the SELF_EFFECT layer.
                if(isMaster)
                    ObjectUtil.SetLayer(skillEffect.gameObject, (int)LAYER.SELF_EFFECT);
            }
            
            behaviour = (int)Behaviour.UseSkill;
            // The skill action is chosen from the config's ui_pos, using the Player role type.
            PlayAction(ActionType.GetSkillAction(skillCfg.ui_pos, false, (int)RoleType.Player));

            return true;
        }

        return false;
    }

    #endregion

    #region destory
    /// <summary>
    /// The cloak and talisman references are cleared before base teardown. The pending effect delay
    /// is removed only while the application is not quitting.
    /// </summary>
    protected override void OnDestroy()
    {
        cloakLogic = null;
        talismanLogic = null;

        base.OnDestroy();

        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(this.DelayLoadEffect);
        }
    }
    #endregion
}

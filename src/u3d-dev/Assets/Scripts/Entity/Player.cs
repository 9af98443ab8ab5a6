/*
 * A player role whose body, exteriors and followers are rebuilt from PlayerStruct. CreateBody
 * picks a model from fashion, then clothes, then a career default. BodyLoadedComplete reattaches
 * exteriors and resumes the move or idle action. UpdateExterior runs the base updates and then
 * handles escort, partner, talisman, angel and daily shape, each comparing a stored id or logic
 * with playerData to create, refresh or remove it. Partner and daily-shape creation can be
 * deferred through TimeManager; their handles are kept so OnDestroy can cancel them and remove the
 * spawned escort and partner roles.
 */
using UnityEngine;
using XLua;

[LuaCallCSharp(GenFlag.No)]
[Hotfix(HotfixFlag.Stateless)]
public class Player : DressRole
{
    /// <summary>
    /// escortID and partnerID remember which playerData id the live role was built from. A
    /// different id replaces the role, and 0 means none.
    /// </summary>
    private Role escort;
    protected int escortID;
    public Role partner;
    protected int partnerID;
    protected IRoleLogic talismanLogic;
    protected IRoleLogic angelLogic;
    protected LeapLogic leapLogic;
    public Transform fazeEffect;

    // cfgs
    private ConfigSkillStruct skillCfg;
    private LuaTable fashionCfg;
    private ConfigEquipStruct equipModelCfg;
    private ConfigFazeStruct fazeCfg;
    private ConfigShapeStruct shapeCfg;
    private ulong fazeID;//##记录变形id 暂时废弃
    /// <summary>
    /// The daily shape id last applied. CreateBody resets it to 0 so the next update treats the
    /// shape as new.
    /// </summary>
    private ulong dailyShapeID;

    private UIPanel gatherPanel;

    /// <summary>
    /// -1 means no delay is pending; OnDestroy cancels only handles that are not -1.
    /// </summary>
    private int delayCreatePartnerCoroutine = -1;
    private int delayCreateDailyEffectCoroutine = -1;

    public Player()
    {
        roleType = (int)RoleType.Player;
        controller = new NormalController(this);
        isNeedShadow = true;
    }

    /// <summary>
    /// Casts roleData, so roleData must hold a PlayerStruct.
    /// </summary>
    public PlayerStruct playerData
    {
        get { return (PlayerStruct) roleData; }
        set { roleData = value; }
    }

    #region init
    protected override void OnInit()
    {
        AddLogic((int) Logic.Canvas, canvasLogic = new CanvasPlayerLogic());
        AddLogic((int) Logic.Move, moveLogic = new MasterMoveLogic());
        AddLogic((int) Logic.Skill, skillLogic = new PlayerSkillLogic());
        AddLogic((int)Logic.Leap, leapLogic = new LeapLogic());

        
        if(Global.mapID== Global.COUPLE_BOSS_MAP)
        {
            // On the couple boss map the canvas gets SetShieldDisabled(false) right at init.
            canvasLogic.Call("SetShieldDisabled", false);
        }
        bodyLayerIndex = (int)LAYER.PLAYER;
    }
    #endregion
    #region behaviour
    /// <summary>
    /// When mounted, the mount is hidden and SetShieldDisabled(false) is sent. The HP bar refreshes
    /// in every case before the Die action is tried.
    /// </summary>
    public override bool Dead()
    {
        if (hasMount)
        {
            mountLogic.Call("HideMount", true);
            canvasLogic.Call("SetShieldDisabled", false);
        }
        canvasLogic.Call("UpdateHpBar");
        return TryChangeBehaviourAndPlayAction((int)Behaviour.Dead, ActionName.Die);
    }

    /// <summary>
    /// Only a mounted player has the mount shown again, SetShieldDisabled(true) sent and Idle
    /// called. An unmounted player only gets the HP bar refresh.
    /// </summary>
    public void Relive()
    {
        if (hasMount)
        {
            mountLogic.Call("HideMount", false);
            canvasLogic.Call("SetShieldDisabled", true);
            Idle();
        }
        canvasLogic.Call("UpdateHpBar");
    }

    /// <summary>
    /// Mounted players ignore dizziness and report false.
    /// </summary>
    public override bool Dizzy(int mode)
    {
        if (hasMount)
        {
            return false;
        }
        return TryChangeBehaviourAndPlayAction((int)Behaviour.Dizzy, ActionName.Dizzy);
    }

    /// <summary>
    /// A mounted player plays no hit reaction and returns false; if they were gathering, a visible
    /// gather panel is hidden.
    /// </summary>
    public override bool Strike()
    {
        if (hasMount)
        {
            if (behaviour == (int)Behaviour.Gather)
            {
                gatherPanel = Singleton<UIManager>.Instance.GetPanel(UIModuleName.GATHER);
                if (gatherPanel != null && gatherPanel.visible)
                    Singleton<UIManager>.Instance.HidePanel(UIModuleName.GATHER);
            }
            return false;
        }
            
         
        return TryChangeBehaviourAndPlayAction((int)Behaviour.Hit, ActionName.Hit);
        
    }

    public override bool Attack(uint skillID)
    {
        
        // Example: skillID 101003 / 1000 gives config key "101".
        string strID = Mathf.Floor(skillID / 1000).ToString();
        skillCfg = ConfigUtil.Get<ConfigSkillStruct>(strID);
        PlayAction(ActionType.GetAttackAction(skillCfg.ui_pos, hasMount));
        if (hasMount) mountLogic.Call("Attack");

        var effectName = string.Format("Skill/{0}", skillCfg.effect_name);

        // The Master always shows the effect; other roles show it only when effectDisable is 0.
        // is_offset 1 places it at skillPosition, otherwise at position.
        if(roleType == (int)RoleType.Master || (roleType != (int)RoleType.Master && Singleton<RoleManager>.Instance.effectDisable == 0))
        {
            if (skillCfg.is_offset == 1)
            {
                SingletonMono<EffectManager>.Instance.PlayEffect(effectName, skillPosition, body.rotation, 0f, false ,null, true);
            }
            else
            {
                SingletonMono<EffectManager>.Instance.PlayEffect(effectName, position, body.rotation, 0f, false ,null, true);
            }
        }
    
        // Attack does not check restrictions or change behaviour and always returns true.
        return true;
    }


    public virtual bool Gather()
    {
        if (CheckRestrict(Behaviour.Gather))
        {
            behaviour = (int)Behaviour.Gather;
            // When mounted, the behaviour still becomes Gather, but no collect action is played.
            if (!hasMount) PlayAction(ActionName.Collect);
            return true;
        }

        return false;
    }


    public virtual bool Jump(Vector3? target = null)
    {

        // The Master cannot start a free jump without a target while Global.isJumping is set.
        if (roleType == (int)RoleType.Master && target == null && Global.isJumping)
            return false;

        // CheckRestrict runs first, so moveLogic Jump is called only when jumping is allowed. The
        // behaviour changes only if Jump returns true.
        if (CheckRestrict(Behaviour.Jump) && (bool)moveLogic.Call("Jump", target))
        {

            behaviour = (int)Behaviour.Jump;
            PlayAction(ActionType.GetJumpAction(hasMount, GetState((ulong)RoleStateType.Assaulting)));
            if (hasMount)
            {
                mountLogic.Call("Walk");
                SingletonMono<EffectManager>.Instance.PlayEffect("buff/fight_sc_roll3", position, rotation, 0f, false ,null, true);
                SingletonMono<AudioManager>.Instance.Play("ride_roll.mp3");
            }
            else {
                SingletonMono<EffectManager>.Instance.PlayEffect("buff/fight_sc_roll1", position, rotation, 0f, false ,null, true);
                SingletonMono<AudioManager>.Instance.Play("roll.mp3");
            }
            
            return true;
        }

        return false;
    }

    public bool Adsorption(Vector3 target)
    {
        // Rushes toward the target without changing behaviour; always returns true.
        moveLogic.Call("Rush", target, 0);
        return true;
    }

    public virtual bool Leap(LeapStruct leapData = null, Vector3? newPos = null)
    {

        // A Player that is already leaping refuses a new leap. Other role types that are already
        // leaping restart the action below.
        if (behaviour == (int)Behaviour.Leap && roleType == (int)RoleType.Player)
            return false;

        if (leapData == null )
            return false;

        // percent is how far along the leap path the role is, clamped to 0..1, and stays 0 without
        // newPos. The Master uses its own position, other roles newPos. Example: start (0,0,0),
        // end (10,0,0), position (4,0,0) gives 0.4.
        float percent =0f;
        if(newPos != null)
        {
            if (roleType == (int)RoleType.Master)
                percent = Mathf.Clamp01(Vector3.Magnitude(position - leapData.startPos) / Vector3.Magnitude(leapData.endPos - leapData.startPos));
            else
                percent = Mathf.Clamp01(Vector3.Magnitude(newPos.Value - leapData.startPos) / Vector3.Magnitude(leapData.endPos - leapData.startPos));
        }
       

        // Roles other than the Master hand leapData to DisableAgent before leaping, and a mount is
        // hidden.
        if (roleType != (int)RoleType.Master && moveLogic != null) moveLogic.Call("DisableAgent", leapData);
        if (hasMount) mountLogic.Call("HideMount", true);

        // A role already leaping resyncs: the leaping action restarts at percent and LeapTo is
        // called again without CheckRestrict.
        if (behaviour == (int)Behaviour.Leap)
        {
            
            PlayAction(ActionType.GetLeapingAction(hasMount, leapData.jump_action_type), percent,-1);
            return (bool)leapLogic.Call("LeapTo", leapData, percent);
        }

        // For a new leap the behaviour becomes Leap only if both CheckRestrict and LeapTo succeed.
        if (CheckRestrict(Behaviour.Leap) && (bool)leapLogic.Call("LeapTo", leapData, percent))
        {
            behaviour = (int)Behaviour.Leap;

            PlayAction(ActionType.GetLeapingAction(hasMount, leapData.jump_action_type), percent,-1);

            return true;
        }

        return false;
    }

    /// <summary>
    /// Visibility also reaches the partner, talisman and angel. A mounted player that becomes
    /// visible replays Idle.
    /// </summary>
    public override void SetVisible(bool visible = true)
    {
        base.SetVisible(visible);
        SetAllExteriorVisible(visible);
        if (hasMount && visible)
            Idle();
    }

    protected override void ExitBehaviour(int behaviour, int newBehaviour)
    {
        base.ExitBehaviour(behaviour, newBehaviour);
        switch (behaviour)
        {
            case (int) Behaviour.Leap:
                // Leaving the Leap behaviour lets leapLogic end the leap.
                if (leapLogic != null) leapLogic.Call("ExitLeap");
                break;
        }
    }

    #endregion

    /// <summary>
    /// Fashion takes precedence over clothes, and clothes over the career default. Fashion is
    /// looked up in the Lua fashion_config table by path, e.g. fashion 5 reads "5.model_id". A
    /// missing entry, or a career other than Warrior or Priestess, yields "Default".
    /// </summary>
    private string GetPlayerModelID()
    {
        int fashion = playerData.fashion;
        int clothe = playerData.clothes;
        if (fashion > 0)
        {
            fashionCfg = LuaFunction.require.Invoke("Configs/fashion_config");

            var data = fashionCfg.GetInPath<string>(fashion + ".model_id");
            if (data == null)
            {
                Debug.LogError("时装配置找不到衣服时装" + fashion);
                return "Default";
            }

            return data;
        }
        else if (clothe > 0)
        {
            equipModelCfg = ConfigUtil.Get<ConfigEquipStruct>(clothe.ToString());
            if (equipModelCfg == null)
            {
                Debug.LogError("装备衣服外显配置找不到" + clothe);
                return "Default";
            }
            return equipModelCfg.model_id;
        }
        else
        {
            if (playerData.career == (int) Career.Warrior)
            {
                return "char_zhanshi_002";
            }
            else if (playerData.career == (int) Career.Priestess)
            {
                return "char_nvpao_001";
            }
        }
        return "Default";
    }

    // 最基础的创建纸娃娃
    public override void CreateBody()
    {
        if (playerData.fashion >0)
        {
            // bodyID follows the same precedence as the model: fashion if set, else clothes.
            bodyID = playerData.fashion;
        }
        else
        {
            bodyID = playerData.clothes;
        }

        modelName = GetPlayerModelID();

        string modelURL = string.Format("Characters/{0}.prefab", modelName);

        // modelName keeps the folder prefix but no extension; modelURL with ".prefab" is what gets
        // loaded.
        modelName = "Characters/" + modelName;

        if (playerData.career == (int) Career.Warrior) 
        {
            LoadOrCreate(modelURL, DEFAULT_URL);
        }
        else
        {
            
            LoadOrCreate(modelURL, DEFAULT_URL);
        }

        // With the id reset, the next OnUpdateDailyShape sees a change and replays the shape
        // effect on the new body.
        dailyShapeID = 0;
      
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        bodyLayerIndex = (int)LAYER.PLAYER;

        if (hasWeapon) weaponLogic.Call("ReStore");
        if (hasMount)
        {
            mountLogic.Call("ReStore");
        }
        if (hasWing) wingLogic.Call("ReStore");
        if (hasCloak) cloakLogic.Call("ReStore");
        canvasLogic.Call("BodyChange");

        // After a body swap, a moving player resumes the moving action for its mount and
        // Assaulting state; any other behaviour falls back to Idle.
        if (behaviour == (int) Behaviour.Move)
            PlayAction(ActionType.GetMovingAction(hasMount, GetState((ulong)RoleStateType.Assaulting), false));
        else
            Idle();
    }

    protected override void OnUpdateState(ulong old_state, ulong new_state)
    {
        base.OnUpdateState(old_state, new_state);
        // Acts only when the Assaulting bit flips. Example: old without the bit and new with it
        // gives isAssaulting true, the idle or move action is replayed and the weapon gets
        // "Battle".
        if ((old_state & (ulong) RoleStateType.Assaulting) > 0 && (new_state & (ulong) RoleStateType.Assaulting) == 0
            || (old_state & (ulong) RoleStateType.Assaulting) == 0 && (new_state & (ulong) RoleStateType.Assaulting) > 0)
        {
            bool isAssaulting = (new_state & (ulong)RoleStateType.Assaulting) != 0;
            if (behaviour == (int) Behaviour.Idle)
                PlayAction(ActionType.GetIdleAction(hasMount, isAssaulting));
            else if (behaviour == (int) Behaviour.Move)
                PlayAction(ActionType.GetMovingAction(hasMount, isAssaulting, false));
            if (hasWeapon) weaponLogic.Call(isAssaulting ? "Battle" : "Walk");
        }
    }

    #region exterior

    public override void UpdateExterior()
    {
        base.UpdateExterior();
        // Runs after the base exterior updates, in this order.
        OnUpdateEscort();
        OnUpdatePartner();
        OnUpdateTalisman();
        OnUpdateAngel();
        OnUpdateDailyShape();
    }

    protected virtual void OnUpdateEscort()
    {
        if (playerData.escort > 0)//##跟随怪物
        {
            // A new escort id removes the old escort before creating one. Example: escort 7 passes
            // 999007 as the last CreateRole argument.
            if (escortID != playerData.escort)
            {
                if (escort != null)
                    Singleton<RoleManager>.Instance.RemoveRole(escort.uuid);
                var escortName = StringUtil.Concat("<", LanguageUtil.Get("escort_people"),playerData.platformName, ">");
                escortName = LanguageUtil.GetColor2(escortName, "BA308DFF");
                escort = Singleton<RoleManager>.Instance.CreateRole((int) RoleType.Escort,
                    this, playerData.escort, escortName, 999000 + playerData.escort);
                escortID = playerData.escort;
            }
        }
        else
        {
            if (escort != null)
            {
                Singleton<RoleManager>.Instance.RemoveRole(escort.uuid);
                escort = null;
                escortID = 0;
            }
        }
    }

    protected virtual void OnUpdatePartner()
    {
        if (playerData.partner > 0)
        {
            if (partnerID != playerData.partner)
            {
                partnerID = playerData.partner;

                // For a new partner id, the Master creates the partner at once and other players
                // after a 3-second delay.
                if (roleType == (int)RoleType.Master)
                    DelayOnUpdatePartner();
                else
                    delayCreatePartnerCoroutine = 
                        SingletonMono<TimeManager>.Instance.AddDelayOnce("Player.OnUpdatePartner", 3f, DelayOnUpdatePartner);
            }
            else
            {
                // With an unchanged id the partner only re-reads this player's partner* values.
                // Nothing happens while a delayed creation is still pending, because partner is
                // null then.
                if (partner != null)
                    (partner as Partner).UpdateExterior();
            }
        }
        else
        {
            if (partner != null)
            {
                Singleton<RoleManager>.Instance.RemoveRole(partner.uuid);
                partner = null;
                partnerID = 0;
            }
        }
    }

    private void DelayOnUpdatePartner(params object[] args)
    {
        if (this == null)
        {
            return;
        }
        // Any existing partner is removed first so a changed id never leaves two partners.
        if (partner != null)
        {
            Singleton<RoleManager>.Instance.RemoveRole(partner.uuid);
        }
        var ownerName = StringUtil.Concat(playerData.platformName, LanguageUtil.Get("partner_owner"));
        ownerName = LanguageUtil.GetColor2(ownerName, "BA308DFF");
        partner = Singleton<RoleManager>.Instance.CreateRole((int) RoleType.Partner, this, playerData.partner, ownerName);
        // The new partner's exteriors are applied right away from this player's data.
        if (partner != null)
            (partner as Partner).UpdateExterior();
    }

    /// <summary>
    /// Same add, change or remove pattern as the exterior slots, keyed on talisman and angelID with
    /// the null check standing in for a has-flag.
    /// </summary>
    protected virtual void OnUpdateTalisman()
    {
        if (playerData.talisman > 0)
        {
            if (talismanLogic == null)
                AddLogic((int)Logic.Talisman, talismanLogic = new TalismanLogic());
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

    protected virtual void OnUpdateAngel()
    {
        if (playerData.angelID > 0)
        {
            if (angelLogic == null)
                AddLogic((int)Logic.Angel, angelLogic = new AngelLogic());
            else
                angelLogic.Call("ChangeAngel");
        }
        else
        {
            if (angelLogic != null)
            {
                RemoveLogic((int)Logic.Angel);
                angelLogic = null;
            }
        }
    }

    protected virtual void OnUpdateDailyShape()
    {
        if (playerData.dailyShapeID > 0)//##大于0变形
        {
            // The new id is stored even for a disabled player, so the shape is not retried until
            // the id changes again.
            if (dailyShapeID != playerData.dailyShapeID)
            {
                dailyShapeID = playerData.dailyShapeID;
                //##死亡的不加载
                if (isDisabled)
                {
                    return;
                }
                // A pending shape delay is cancelled before scheduling the new one, so only the
                // latest change fires after 4 seconds.
                SingletonMono<TimeManager>.Instance.RemoveDelay(DelayOnUpdateDailyShape);
                delayCreateDailyEffectCoroutine = SingletonMono<TimeManager>.Instance.AddDelayOnce(
                    "Player.OnUpdateDailyShape", 4f, DelayOnUpdateDailyShape);
            }
        }
        else
        {
            // The id is reset only when an effect was actually playing.
            if (fazeEffect != null)
            {
                SingletonMono<EffectManager>.Instance.StopEffect(fazeEffect);
                dailyShapeID = 0;
                fazeEffect = null;
            }
        }
    }

    private void DelayOnUpdateDailyShape(params object[] args)
    {
        // Reads the shape id at fire time, not the one from when the delay was scheduled. A
        // missing config only logs and leaves any current effect in place.
        shapeCfg = ConfigUtil.Get<ConfigShapeStruct>(playerData.dailyShapeID.ToString());
        if (shapeCfg == null)
        {
            Debug.LogError("日常配置找不到ID" + playerData.dailyShapeID);
            return;
        }

        if (fazeEffect != null)
            SingletonMono<EffectManager>.Instance.StopEffect(fazeEffect);
        // Any previous effect is stopped and replaced. The new one plays on the body and takes
        // bodyLayerIndex, so it matches the body's layer.
        fazeEffect = SingletonMono<EffectManager>.Instance.PlayEffect("buff/" + shapeCfg.shape_model, this.body, -1 ,false ,null, true);
        ObjectUtil.SetLayer(fazeEffect.gameObject,bodyLayerIndex);
    }

    protected virtual void SetPartnerVisible(bool visible)
    {
        if (partner != null)
        {
            partner.SetVisible(visible);
        }
    }

    protected virtual void SetTalismanVisible(bool visible)
    {
        if (talismanLogic != null)
        {
            // The visible flag is passed unchanged to the logic's call.
            talismanLogic.Call("SetDisable", visible);
        }
    }

    protected virtual void SetAngleVisible(bool visible)
    {
        if (angelLogic != null)
        {
            angelLogic.Call("SetBodyDisabled", visible);
        }
    }

    public void SetAllExteriorVisible(bool visible = true)
    {
        SetPartnerVisible(visible);
        SetTalismanVisible(visible);
        SetAngleVisible(visible);
    }
    #endregion


    #region destory
    /// <summary>
    /// The cleanup of delays and follower roles is skipped during application quit. The talisman
    /// and angel references are cleared after base teardown.
    /// </summary>
    protected override void OnDestroy()
    {
        if (!Global.isApplicationQuit)
        {
            if (delayCreatePartnerCoroutine != -1)
            {
                SingletonMono<TimeManager>.Instance.RemoveDelay(delayCreatePartnerCoroutine);
                delayCreatePartnerCoroutine = -1;
            }
            if (delayCreateDailyEffectCoroutine != -1)
            {
                SingletonMono<TimeManager>.Instance.RemoveDelay(delayCreateDailyEffectCoroutine);
                delayCreateDailyEffectCoroutine = -1;
            }
            if (escort != null)
            {
                Singleton<RoleManager>.Instance.RemoveRole(escort.uuid);
                escort = null;
                escortID = 0;
            }
            if (partner != null)
            {
                Singleton<RoleManager>.Instance.RemoveRole(partner.uuid);
                partner = null;
                partnerID = 0;
            }
        }
        base.OnDestroy();
        talismanLogic = null;
        angelLogic = null;
    }
    #endregion
}

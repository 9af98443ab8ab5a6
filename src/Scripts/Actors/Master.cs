/*
 * Drives the player-controlled hero on top of Player: OnInit installs movement, skill, attack,
 * hang, leap and canvas logic modules, and the public actions (Attack, UseSkill, MoveManual) check
 * global input flags and CheckRestrict before switching `behaviour` and forwarding the request to
 * a module by name through Call. The hero also keeps the selected target, which the ring effect
 * follows, and sets Global.disableManual while a drop-down plays. Idle starts two TimeManager
 * timers that broadcast hang and find-monster events, and ExitBehaviour cancels them.
 * PlayDropDown's timer ends in OnFinishedDown, and Dead or OnDestroy clear the pending work.
 */
using System;
using XLua;
using UnityEngine;

/**
 * 
 * 英雄人物类
 * 包含动作、模型等
 * 
 **/
[LuaCallCSharp]
[Hotfix(XLua.HotfixFlag.Stateless)]
public class Master : Player
{
    #region 行为逻辑
    /// <summary>
    /// Module in slot 1; Attack, BodyLoadedComplete and ExitBehaviour drive it only through
    /// string-named Call messages.
    /// </summary>
    protected IRoleLogic attackLogic;
    /// <summary>
    /// Module in slot 7; ResetMonsterPoint forwards to it.
    /// </summary>
    protected IRoleLogic hangLogic;
    #endregion

    #region 全局静态状态
    private IRole _selectedTarget = null;
    private IRole _selectedDrop = null;
    /// <summary>
    /// Transform of the ring effect now on the selected target; it is kept so the effect can be
    /// stopped when the target changes or is cleared.
    /// </summary>
    private Transform _selectedTransform = null;

    /// <summary>
    /// One-shot callback: it runs once when a drop-down finishes or is skipped and is then set to
    /// null. Dead clears it without running it.
    /// </summary>
    public Action dropDownAction;
    public IRole selectedTarget
    {
        get
        {
            // A destroyed target leaves a reference whose transform is null. The getter clears the
            // cached value so later reads return null at once.
            if (_selectedTarget == null)
            {
                return null;
            }
            if (_selectedTarget.transform == null)
            {
                _selectedTarget = null;
                return null;
            }
            return _selectedTarget;
        }
        set
        {
            // Refuses a monster target (roleType 2, as Monster's constructor sets) when
            // Global.IsWorldBossTired reports it. The previous target and its ring stay in place.
            if (value != null
                && value.roleType == 2
                && Global.IsWorldBossTired(value as Monster))
            {
                return;
            }
            _selectedTarget = value;
            if (_selectedTarget != null)
            {
                // 是否有设置过红圈效果
                if (_selectedTransform != null)
                {
                    // 这里是直接停止，如果正在播放，而这里正好变换的话，原来的红圈会保留
                    SingletonMono<EffectManager>.Instance.StopEffect(_selectedTransform);
                }
                // Plays the ring on the new target's transform and moves it to the UI layer. The
                // same layer is given to the hero body in BodyLoadedComplete.
                _selectedTransform = SingletonMono<EffectManager>.Instance.PlayEffect("Scenes/XZ_001", _selectedTarget.transform, -1f);
                ObjectUtil.SetLayer(_selectedTransform.gameObject, (int)LayerEnum.UI);
            }
            else
            {
                // Clearing the target stops the ring and forgets its transform, so the next
                // selection starts fresh.
                SingletonMono<EffectManager>.Instance.StopEffect(_selectedTransform);
                _selectedTransform = null;
            }
        }
    }

    public IRole selectedDrop
    {
        get { return _selectedDrop; }
        set { _selectedDrop = value; }
    }
    #endregion

    public Master()
        : base()
    {
        roleType = 11;
        controller = new MasterController(this);
    }
    #region 初始化及逻辑相关
    protected override void OnInit()
    {
        // 初始化各个逻辑模块
        AddLogic(3, canvasLogic = new CanvasPlayerLogic());
        AddLogic(0, moveLogic = new MasterMoveLogic());
        AddLogic(2, skillLogic = new MasterSkillLogic());
        AddLogic(13, leapLogic = new LeapLogic());
        AddLogic(1, attackLogic = new AttackLogic());
        AddLogic(7, hangLogic = new HangLogic());
    }

    protected override void BodyLoadedComplete()
    {
        base.BodyLoadedComplete();
        // Tells the attack module the body has been replaced, then broadcasts the model change.
        // AlwaysAnimate keeps the hero animating even when off-screen.
        attackLogic.Call("BodyChange");
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("PLAYER_MODEL_CHANGE"), null);
        animator.cullingMode = AnimatorCullingMode.AlwaysAnimate;

        bodyLayerIndex = (int)LayerEnum.UI;
        ObjectUtil.SetLayer(body.gameObject, (int)LayerEnum.UI);
    }

    public override void OnAddToScene()
    {
        // Only the first _logicCount entries of logics are live, so the loop stops there.
        for (int i = 0; i < _logicCount; ++i)
        {
            logics[i].AddToScene();
        }

    }
    #endregion

    #region 下落和待机时间管理
    /// <summary>
    /// 从天而降
    /// </summary>
    /// <param name="callBack">降落完成回调</param>
    public void PlayDropDown(Action callBack = null)
    {
        // With Global.isMorror set, the animation is skipped: the caller's callback and
        // dropDownAction both run at once, and the one-shot action is cleared.
        if (Global.isMorror)//关闭镜像界面逻辑
        {
            if (callBack != null)
            {
                callBack();
            }
            if (dropDownAction != null)
            {
                dropDownAction();
                dropDownAction = null;
            }
            return;
        }
        Global.isMorror = false;
        // Input stays locked until OnFinishedDown, or until the death branch below unlocks it.
        Global.disableManual = true; // 禁止玩家操作
        // A dead hero does not play the fall. The callback still runs and input is unlocked, but
        // dropDownAction is left for later.
        if (behaviour == (int)BehaviourEnum.BE_DIE)
        {
            if (callBack != null)
            {
                callBack();
            }
            Global.disableManual = false;
            if (ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).type == (int)SceneEnum.PrivateScene)
            {
                Singleton<CameraManager>.Instance.SetRoleVisible(true);
            }
            return;
        }
        if (ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).type == (int)SceneEnum.PrivateScene)
        {
            Singleton<CameraManager>.Instance.SetRoleVisible(true);
        }

        // 播降落动画
        if (hasMount)
        {
            mountLogic.Call("HideMount", true);
        }

        // The jump2 animation plays only when GameCommand.CanClick allows the "DropDownAction"
        // key. The finish timer below is scheduled either way.
        if (GameCommand.CanClick("DropDownAction", 2f))
        {
            PlayAction("jump2", 0f, -1);
        }

        // Removing any pending finish first means a repeated call restarts the timer instead of
        // stacking a second one.
        SingletonMono<TimeManager>.Instance.RemoveDelay(OnFinishedDown);

        // Delay depends on career: a Soldier waits 0.667 + 0.05 = 0.717 s and others wait 0.933 +
        // 0.05 = 0.983 s. callBack is passed through as args[0] of OnFinishedDown.
        float length = playerData.career == (int)CareerEnum.Soldier ? 0.667f : 0.933f;
        SingletonMono<TimeManager>.Instance.AddDelay("Master.PlayDropDown", length + 0.05f, OnFinishedDown, 1, callBack);
    }

    private void OnFinishedDown(params object[] args)
    {
        Global.disableManual = false;
        if (ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString()).type == (int)SceneEnum.PrivateScene)
        {
            Singleton<CameraManager>.Instance.SetRoleVisible(true);
        }
        // 恢复上马
        if (hasMount)
        {
            mountLogic.Call("HideMount", false);
            if (behaviour != (int)BehaviourEnum.BE_MOVE)
            {
                Idle();
            }
        }

        // args[0] is the optional callBack given to PlayDropDown. It runs before the one-shot
        // dropDownAction.
        if (args[0] != null)
        {
            (args[0] as Action)();
        }
        if (dropDownAction != null)
        {
            dropDownAction();
            dropDownAction = null;
        }

    }

    /// <summary>
    /// 待机，并启动待机时间管理
    /// </summary>
    /// <returns></returns>
    public override bool Idle()
    {
        // Global movement and input flags are reset even if base.Idle returned false.
        bool have = base.Idle();
        Global.isManualMove = false;
        Global.disableManual = false;
        if (behaviour == (int)BehaviourEnum.BE_IDLE)
        {
            // 待机超过30秒，继续挂机
            if (!SingletonMono<TimeManager>.Instance.ContainDelay(OnIdleEnough))
            {
                // Each timer is added only when not already pending, so repeated Idle calls keep
                // the first countdown. After 30 s it broadcasts HANG_GO_ON, and after 600 s it
                // broadcasts FIND_CLOSEST_MONSTER.
                SingletonMono<TimeManager>.Instance.AddDelay("Master.Idle", 30.0f, OnIdleEnough, 1);
            }
            if (!SingletonMono<TimeManager>.Instance.ContainDelay(OnFindMonster))
            {
                SingletonMono<TimeManager>.Instance.AddDelay("Master.Idle", 600f, OnFindMonster, 1);
            }
        }
        return have;
    }

    private void OnIdleEnough(params object[] args)
    {
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("HANG_GO_ON"), null);
    }

    private void OnFindMonster(params object[] args)
    {
        //待机时间过长直接把附近的怪打死
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("FIND_CLOSEST_MONSTER"), null);
    }

    #endregion

    #region 攻击
    public override bool Attack(uint index = 1)
    {
        // Manual actions are refused while input is locked or during a jump.
        if (Global.disableManual || behaviour == (int)BehaviourEnum.BE_JUMP)
        {
            return false;
        }

        // While already attacking, the request goes straight to the module without passing through
        // CheckRestrict again.
        if (behaviour == (int)BehaviourEnum.BE_ATTACK)
        {
            attackLogic.Call("Attack");
            return true;
        }
        if (CheckRestrict((int)BehaviourEnum.BE_ATTACK))
        {
            // behaviour is set before the module call, so the module sees the hero already in the
            // attack state.
            behaviour = (int)BehaviourEnum.BE_ATTACK;
            attackLogic.Call("Attack");
            return true;
        }
        return false;
    }
    #endregion

    #region 使用技能
    ConfigSkillStruct skillCfg;
    /// <summary>
    /// skillCfg holds the config of the last skill requested.
    /// </summary>
    public override bool UseSkill(uint skillID, object param = null)
    {
        if (Global.disableManual || behaviour == (int)BehaviourEnum.BE_JUMP || Global.isJumping)
        {
            return false;
        }
        skillCfg = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
        if (behaviour == (int)BehaviourEnum.BE_SKILL)
        {
            // Buff-type skills are forwarded to UseBuffSkill and never change `behaviour`, so they
            // can be cast from any state that CheckRestrict allows.
            if (skillCfg.action_type == (int)CastActionType.CAST_BUFF)
            {
                return (bool)skillLogic.Call("UseBuffSkill", skillID);
            }
            return (bool)skillLogic.Call("UseSkill", skillID);
        }
        if (CheckRestrict((int)BehaviourEnum.BE_SKILL))
        {
            if (skillCfg.action_type == (int)CastActionType.CAST_BUFF)
            {
                return (bool)skillLogic.Call("UseBuffSkill", skillID);
            }

            // A normal skill enters BE_SKILL only if the module reports success. If it fails,
            // behaviour stays as it was.
            bool b = (bool)skillLogic.Call("UseSkill", skillID);
            if (b)
            {
                behaviour = (int)BehaviourEnum.BE_SKILL;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 摇杆移动
    /// </summary>
    /// <param name="h"></param>
    /// <param name="v"></param>
    /// <returns></returns>
    public virtual bool MoveManual(float h, float v)
    {

        bool move = false;
        // Joystick input is ignored while input is locked, Global.forceIdle is set, or
        // Global.isJumping is set.
        if (Global.disableManual)
        {
            return move;
        }
        if (Global.forceIdle)
        {
            return move;
        }
        if (Global.isJumping)
        {
            return move;
        }

        if (behaviour == (int)BehaviourEnum.BE_MOVE)
        {
            if (moveLogic != null)
            {
                move = (bool)moveLogic.Call("MoveManual", h, v);
            }
        }
        else
        {
            if (CheckRestrict((int)BehaviourEnum.BE_MOVE))
            {
                // On entering the move state, mount and wing are switched to walking and the
                // moving action is chosen from mount and fighting state before the joystick vector
                // is forwarded.
                behaviour = (int)BehaviourEnum.BE_MOVE;

                if (hasMount)
                {
                    mountLogic.Call("Walk");
                }
                if (hasWing)
                {
                    wingLogic.Call("Walk");
                }
                PlayAction(ActionType.GetMovingAction(hasMount, GetState((ulong)RoleAttribute.StateItem.ST_FIGHTING)));
                if (moveLogic != null)
                {
                    move = (bool)moveLogic.Call("MoveManual", h, v);
                }
            }
        }
        return move;
    }

    public bool isMovingToTarget(int mapID, Vector3 targetPos)
    {
        bool b = false;
        if (moveLogic != null)
        {
            b = (bool)moveLogic.Call("isMovingToTarget", mapID, targetPos);
        }
        return b;
    }

    public void ResetMonsterPoint(int monsterPoint)
    {
        if (hangLogic != null)
        {
            hangLogic.Call("ResetMonsterPoint", monsterPoint);
        }
    }
    #endregion

    #region 检测
    /// <summary>
    /// 是否正在上下坐骑
    /// </summary>
    /// <returns></returns>
    public bool IsMountChanging()
    {
        // True only while the current action is one of the two mount transition clips.
        switch (currentAction)
        {
            case "zq_down":
            case "zq_up":
                return true;
            default:
                break;
        }
        return false;
    }

    #endregion

    #region 死亡处理
    public override bool Dead()
    {
        bool dead = base.Dead();
        // The death cleanup runs only when base.Dead accepted the change. It resets global input
        // flags, drops any pending drop-down action and picks the death sound by career.
        if (dead)
        {
            Global.disableManual = false;
            Global.forceIdle = false;
            Global.clickable = true;

            dropDownAction = null;
            if (playerData.career == (int)CareerEnum.Soldier)
            {
                SingletonMono<AudioManager>.Instance.Play("man_dead.wav");
            }
            else
            {
                SingletonMono<AudioManager>.Instance.Play("femal_dead.mp3");
            }

            if (selectedTarget != null)
            {
                // Assigning null through the property also stops the ring effect.
                selectedTarget = null;
            }
        }
        return dead;
    }
    #endregion

    /// <summary>
    /// One-shot callback that OnAngerFinished runs once and then clears.
    /// </summary>
    public Action angryFinishedAction;
    public void OnAngerFinished()
    {
        if (angryFinishedAction != null)
        {
            angryFinishedAction();
            angryFinishedAction = null;
        }
    }

    protected override void ExitBehaviour(int behaviour, int newBehaviour)
    {
        base.ExitBehaviour(behaviour, newBehaviour);

        switch (behaviour)
        {
            case (int)BehaviourEnum.BE_IDLE:
                // 进入受击时保留待机计时
                if (newBehaviour != (int)BehaviourEnum.BE_STRIKE)
                {
                    SingletonMono<TimeManager>.Instance.RemoveDelay(OnIdleEnough);
                    SingletonMono<TimeManager>.Instance.RemoveDelay(OnFindMonster);
                }
                break;
            case (int)BehaviourEnum.BE_ATTACK:
                attackLogic.Call("ExitAttack");
                break;
            case (int)BehaviourEnum.BE_GATHER:
                Singleton<UIManager>.Instance.HidePanel("GatherPanel");
                break;
            case (int)BehaviourEnum.BE_JUMP:
                // Leaving a jump unlocks input.
                Global.disableManual = false;
                break;
        }
    }

    protected override void OnDestroy()
    {
        // Timer cleanup is skipped when Global.isApplicationQuit is set.
        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(OnFinishedDown);
            SingletonMono<TimeManager>.Instance.RemoveDelay(OnFindMonster);
        }
        base.OnDestroy();
    }
}

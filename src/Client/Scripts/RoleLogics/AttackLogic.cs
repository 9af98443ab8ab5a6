/*
 * Drives the controlled role's combo melee attack. The constructor registers three named handlers.
 * OnInit reads the combo skill ids and turns each skill's play time from milliseconds into
 * seconds. "Attack" starts a swing, or keeps the combo going if input arrives just before the
 * current swing ends. "BodyChange" subscribes OnActionEnter to an event named after the animator's
 * hash code. On each such event, OnActionEnter either returns the role to idle or sends the next
 * skill to the server, plays weapon, effect and sound, records when the action ends and advances
 * the combo index.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix, LuaCallCSharp]
public class AttackLogic : RoleLogic
{
    #region field

    // 组合技能的技能id（外部传入）
    private uint[] ATTACKID_LIST;

    // 每个动作播放时间（内部查表）
    private float[] EACH_ATTACK_TIME;

    // 连招间的最小延迟
    private static float PREV_ACTION_DELAY = 0.2f;
    /// <summary>
    /// If Attack starts a new swing more than 0.5 s of real time after previousActionEndTime, the
    /// combo restarts from its first entry; PREV_ACTION_DELAY is the window before the current
    /// action ends in which input continues the combo.
    /// </summary>
    private static float NEXT_ACTION_DELAY = 0.5f;

    // 自己
    private Master master;

    // 武器
    private IRoleLogic weaponLogic;

    // 技能
    private IRoleLogic skillLogic;

    // 骑乘
    private IRoleLogic mountLogic;

    /// <summary>
    /// 当前连招动作编号
    /// </summary>
    private int currentAction;

    /// <summary>
    /// 攻击中
    /// </summary>
    private bool isAttacking;

    /// <summary>
    /// 事件type
    /// </summary>
    private string eventType;

    /// <summary>
    /// 上一次动作结束的时间
    /// </summary>
    private float previousActionEndTime;

    /// <summary>
    /// 是否已经停止攻击
    /// </summary>
    private bool isWellStop;

    // 攻击特效
    private Transform attackEffect;

    #endregion

    #region method

    public AttackLogic()
    {
        logicType = 1;

        // The handlers are registered under these string names so they can be invoked by name, the
        // same way this class calls "Attack", "Battle" and "Walk" on other logics.
        handlers.Add("Attack", Attack);
        handlers.Add("ExitAttack", ExitAttack);
        handlers.Add("BodyChange", BodyChange);
    }

    /// <summary>
    /// Needs role to be a Master; the weapon logic comes from slot 6 and the skill logic from slot
    /// 2. The ?? keeps arrays that are already set instead of reading the data center again.
    /// </summary>
    protected override void OnInit()
    {
        // 自己
        this.master = this.role as Master;

        // 武器逻辑
        this.weaponLogic = this.master.GetLogic(6);

        // 技能逻辑
        this.skillLogic = this.master.GetLogic(2);

        // 组合连击
        ATTACKID_LIST = ATTACKID_LIST ?? Singleton<DataCenter>.Instance.skillData.attackList;

        // EACH_ATTACK_TIME is indexed like ATTACKID_LIST; an action_play_time of 800 becomes 0.8
        // s.
        EACH_ATTACK_TIME = EACH_ATTACK_TIME ?? new float[ATTACKID_LIST.Length];
        for (int i = 0; i < ATTACKID_LIST.Length; i++)
        {
            var cfg = ConfigUtil.Get<ConfigSkillStruct>(ATTACKID_LIST[i].ToString());
            EACH_ATTACK_TIME[i] = cfg.action_play_time * 0.001f;
        }
    }

    // 进行攻击
    private object Attack(params object[] args)
    {
        if (!isAttacking)
        {
            isWellStop = false;

            // Example: last action ended at 10.0 and input comes at 10.7, so 0.7 > 0.5 and the
            // combo resets to step 0; input at 10.3 keeps the current step.
            if (Time.realtimeSinceStartup - previousActionEndTime > NEXT_ACTION_DELAY)
            {// 间隔时间太久自动归零
                currentAction = 0;
            }

            // GetAttackAction takes a 1-based step, hence currentAction + 1, and is also given the
            // mount state.
            master.PlayAction(ActionType.GetAttackAction((uint)(currentAction + 1), master.hasMount));
            TryMountAttack();
            isAttacking = true;
        }
        else if (currentAction > 0)
        {
            // This is the time left until the current action's recorded end. Example: end at 5.0
            // and input at 4.9 gives 0.1, which clears isWellStop so the next animation event
            // continues the combo; input at 4.5 gives 0.5 and is ignored.
            float detalTime = previousActionEndTime - Time.realtimeSinceStartup;
            if (detalTime > 0 && detalTime < PREV_ACTION_DELAY)
            {
                isWellStop = false;
            }
        }
        return true;
    }

    /// <summary>
    /// Forwards the attack to the mount logic in slot 4, only when mounted, fetching that logic
    /// again on each call.
    /// </summary>
    private void TryMountAttack()
    {
        if(!master.hasMount)
        {
            return;
        }
        mountLogic = master.GetLogic(4);
        mountLogic.Call("Attack");
    }

    /// <summary>
    /// The event name depends on the animator's hash code, so it is rebuilt here; removing the old
    /// listener first keeps OnActionEnter from being subscribed under the old name as well.
    /// </summary>
    private object BodyChange(object args)
    {
        if (eventType != null && EventManager.Instance.HasEventListener(eventType))
        {
            EventManager.Instance.RemoveEventListener(eventType, OnActionEnter);
        }

        eventType = GlobalEvent.Get("ANIMATION_EVENT_PREFIX") + master.animator.GetHashCode();
        EventManager.Instance.AddEventListener(eventType, OnActionEnter);
        return true;
    }

    /// <summary>
    /// Acts only while behaviour is 3. Each step ends by setting isWellStop, so unless Attack
    /// clears it in the late window, the next event sends the role to idle.
    /// </summary>
    private void OnActionEnter(object param)
    {
        if (master.behaviour != 3)
        {
            return;
        }

        if (isWellStop)
        {
            //结束攻击
            master.Idle();
            return;
        }
        // currentAction indexes the skill for this step; it was advanced and wrapped at the end of
        // the previous event.
        uint skillID = ATTACKID_LIST[currentAction];
        ConfigSkillStruct skillStruct = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
        Vector3 mousePos = Vector3.zero;

        // The selected target is checked again below, because SearchMainTarget may set one;
        // otherwise its returned position is used.
        if (master.selectedTarget == null)
        {
            // 搜寻最近的主目标
            mousePos = (Vector3)skillLogic.Call("SearchMainTarget", skillID);
        }

        if (master.selectedTarget == null)
        {
            // No target: sends guid 0 and no other targets, with the searched point's x and z as
            // the ground position.
            this.SysnToServer(skillID, 0, null, new Proto.tagPositionData() { posX = mousePos.x, posY = mousePos.z });
        }
        else
        {
            master.rotation = RoleUtil.GetRotation(master.position, master.selectedTarget.position, master.rotation);
            // A target whose behaviour is 6 gets no server message, though the role still turns
            // toward it and the effects below still play.
            if (master.selectedTarget.behaviour != 6)
            {
                // 搜寻其他目标
                List<ulong> otherTargetGuids = (List<ulong>)skillLogic.Call("SearchOtherTargets", skillStruct);
                this.SysnToServer(skillID, master.selectedTarget.uuid, otherTargetGuids, new Proto.tagPositionData { posX = master.selectedTarget.position.x, posY = master.selectedTarget.position.z });
            }
        }

        // 播放动画
        if (weaponLogic == null)
        {
            // weaponLogic is fetched again from slot 6 when it is null, as in ExitAttack.
            weaponLogic = master.GetLogic(6);
        }

        if (weaponLogic != null)
        {
            weaponLogic.Call("Battle");
        }

        // Effects play only when myEffectDisable is 0. is_offset 1 spawns at skillPosition,
        // otherwise at the role position, and for roleType 11 the effect goes to layer 15.
        if (RoleManager.Instance.myEffectDisable == 0)
        {
            string path = string.Format("Skill/{0}", skillStruct.effect_name);
            if (skillStruct.is_offset == 1)
            {
                attackEffect = SingletonMono<EffectManager>.Instance.PlayEffect(path, master.skillPosition, master.body.rotation);
            }
            else
            {
                attackEffect = SingletonMono<EffectManager>.Instance.PlayEffect(path, master.position, master.body.rotation);
            }
            if (role.roleType == 11)
            {
                ObjectUtil.SetLayer(attackEffect.gameObject, 15);
            }
        }

        AudioManager.Instance.Play(skillStruct.sound);

        // Both timing windows in Attack are measured from this value: now plus this step's play
        // time.
        previousActionEndTime = Time.realtimeSinceStartup + EACH_ATTACK_TIME[currentAction];

        // 检查下一动作
        currentAction++;
        // Wraps the combo: with three ids the steps run 0, 1, 2, 0.
        if (currentAction >= ATTACKID_LIST.Length)
        {
            currentAction = 0;
        }
        isWellStop = true;
    }//End Fun

    /// <summary>
    /// Sends the skill id as skillID * 1000 + 1, so skill 101 goes out as 101001.
    /// </summary>
    private void SysnToServer(uint skillID, ulong mainTargetGuid, List<ulong> otherTargetGuids, Proto.tagPositionData targetPos)
    {
        Proto.UserProto003001 attackProto = new Proto.UserProto003001();
        attackProto.skillID = skillID * 1000 + 1;
        attackProto.mainTargetGuid = mainTargetGuid;
        attackProto.otherTargetGuids = otherTargetGuids;
        attackProto.targetPos = targetPos;
        ConnectionManager.Instance.main.Send(attackProto);
    }

    // 退出攻击
    private object ExitAttack(params object[] args)
    {
        // Clearing isAttacking lets the next Attack start a new swing instead of only extending
        // the combo.
        isAttacking = false;
        isWellStop = false;

        if (weaponLogic == null)
        {
            weaponLogic = master.GetLogic(6);
        }

        if (weaponLogic != null)
        {
            weaponLogic.Call("Walk");
        }
        return true;
    }

    // 退出场景
    protected override void OnExit()
    {
        // The listener is not removed while the application quits; the logic is then reset through
        // ExitAttack and its references are dropped.
        if (!Global.isApplicationQuit)
            EventManager.Instance.RemoveEventListener(eventType, OnActionEnter);

        ExitAttack();
        this.master = null;
        this.weaponLogic = null;
        this.skillLogic = null;
        mountLogic = null;
    }
    #endregion
}

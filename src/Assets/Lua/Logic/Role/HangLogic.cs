/*
 * Runs automatic fighting for the master role. Hang switches it on or off, loads the map config
 * and a list of monster points, and listens for REACH events. While it is on, OnUpdate acts at
 * most every 0.3 s. It walks to a selected drop, or travels to the current monster point when
 * there are no enemies. Otherwise it takes the first hang skill that CheckAvaliable reports as
 * usable and hands it to MoveToAttack. That method casts when in range or moves closer, choosing a
 * target by distance and boss status when none is selected. ReachTargetPosition advances the point
 * index when a trip tagged hang ends.
 */
using System;
using Proto;
using UnityEngine;
using XLua;
using UnityEngine.AI;
using System.Collections.Generic;

[LuaCallCSharp, Hotfix]
public class HangLogic : RoleLogic
{
    /// <summary>
    /// Tag passed to gotoPos; REACH events that carry it advance the monster point.
    /// </summary>
    const string NAME = "hang";
    const float HANG_CHECK_INTERVAL = 0.3f;
    /// <summary>
    /// Multiplier for the summed skill statuses that triggers the basic-attack fallback.
    /// </summary>
    const int SKILL_COUNT = 4;

    Master master;
    bool isHanging;
    float checkInterval;
    bool isOpeningPanel;
    bool isNeedPanel;        //战斗中或有战斗时需要打开或关闭面板

    Vector3 moveTargetPos;
    ConfigSkillStruct skillCfg;
    ConfigMapInfoStruct mapInfoCfg;

    /// <summary>
    /// Patrol points taken from the map config the first time hanging starts; they are kept until
    /// OnExit.
    /// </summary>
    List<float[]> monsterPoints;
    int _lastmonsterpoint = 0;
    int lastMonsterPoint
    {
        get
        {
            return _lastmonsterpoint;
        }
        set
        {
            _lastmonsterpoint = value;
        }
    }

    List<Role> enemyList;
    IRoleLogic skillLogic;

    static uint[] SKILL_ID_LIST;
    /// <summary>
    /// Filled on the first OnInit of any instance, because the ?? operator keeps the first value
    /// loaded.
    /// </summary>
    static uint[] ATTACK_ID_LIST;
    /// <summary>
    /// Compared with squared distances, so it means a 5-unit radius.
    /// </summary>
    const int POSTION_HANG_DISTANCE = 25;

    public HangLogic()
    {
        logicType = LogicType.Hang;
        handlers.Add("Hang", Hang);
        handlers.Add("IsHanging", IsHanging);
        handlers.Add("ResetMonsterPoint", ResetMonsterPoint);
    }

    protected override void OnInit()
    {
        master = role as Master;
        skillLogic = role.GetLogic(LogicType.Skill);
        lastMonsterPoint = 0;
        ATTACK_ID_LIST = ATTACK_ID_LIST ?? Singleton<DataCenter>.Instance.skillData.attackList;
    }

    Vector3 toTarget = Vector3.zero;
    float hangTime = 0f;
    /// <summary>
    /// Seconds of hanging between HANG_ENOUGH_TIME events.
    /// </summary>
    const int HANG_ENOUGH_TIME = 300;

    protected override void OnUpdate(float deltaTime)
    {
        if (!isHanging)
        {
            return;
        }

        // A dead role keeps the panel hidden and skips the rest of the update, including the hang
        // timer.
        if (role.behaviour == Behaviour.Dead)
        {
            Singleton<UIManager>.Instance.HidePanel("AutoHangPanel");
            return;
        }

        hangTime += deltaTime;
        if (hangTime > HANG_ENOUGH_TIME)
        {
            hangTime = 0;
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("HANG_ENOUGH_TIME"), null);
        }

        // The interval keeps growing during manual movement, Unique behaviour or an anger skill,
        // so a check runs as soon as they end.
        checkInterval += deltaTime;
        if (Global.isManualMove || master.behaviour == Behaviour.Unique)
        {
            return;
        }

        if (Global.isAngerSkilling)
        {
            return;
        }

        if (checkInterval < HANG_CHECK_INTERVAL)
        {
            return;
        }
        checkInterval = 0f;

        //自动拾取
        if (!RoleUtil.IsAutoPick() && !RoleUtil.IsAutoPickCoin())
        {
            // When both RoleUtil.IsAutoPick and IsAutoPickCoin return false, a selected drop takes
            // priority over fighting, except on map 9201.
            master.selectedDrop = Singleton<RoleManager>.Instance.GetSelectDrop();
            if (master.selectedDrop != null && Global.mapID != 9201)
            {
                Vector3 pos = master.selectedDrop.position;
                master.MoveTo(pos);
                return;
            }
        }
        enemyList = Singleton<RoleManager>.Instance.GetEnemyList();
        if (enemyList.Count == 0)
        {
            // With no enemies the role travels to the current point. Once the index passes the end
            // of the list, the panel is closed instead.
            if (monsterPoints != null && monsterPoints.Count > lastMonsterPoint)
            {
                float[] p = monsterPoints[lastMonsterPoint];
                GameCommand.ExecuteCommand("gotoPos", Global.mapID, p[0], p[1], p[2], NAME);
            }
            else
            {
                isNeedPanel = false;
                if (isOpeningPanel)
                {
                    Singleton<UIManager>.Instance.HidePanel("AutoHangPanel");
                    isOpeningPanel = false;
                }
            }
            return;
        }

        // Reloaded on every check so changes to the hang skill list take effect at once.
        SKILL_ID_LIST = Singleton<DataCenter>.Instance.skillData.hangList;
        int enableCount = SKILL_ID_LIST.Length;
        int unEnable = 0;
        for (int i = 0; i < enableCount; i++)
        {
            // A status of 0 counts as usable here; any other status is added to unEnable.
            int skillStatus = (int)skillLogic.Call("CheckAvaliable", SKILL_ID_LIST[i]);
            if (skillStatus == 0)
            {
                skillCfg = ConfigUtil.Get<ConfigSkillStruct>(SKILL_ID_LIST[i].ToString());
                // Skills with ui_pos 5 are skipped on map 2301 and add nothing to unEnable.
                if (skillCfg.ui_pos == 5 && Global.mapID == 2301)
                {
                    continue;
                }
                // Skills with action_type 3 are cast at once, with no range check and no movement.
                if (skillCfg.action_type == 3)
                {
                    master.UseSkill(SKILL_ID_LIST[i]);
                    return;
                }
                if (master.selectedTarget == null)
                {
                    skillLogic.Call("SearchMainTarget", SKILL_ID_LIST[i]);
                }
                MoveToAttack(false, SKILL_ID_LIST[i]);
                return;
            }
            else
            {
                unEnable += skillStatus;
            }
        }

        // Example with 4 skills: statuses summing to 4 stop here, and statuses summing to 16 fall
        // through to a basic attack with ATTACK_ID_LIST[0]. Any other sum does nothing on this
        // check. An empty list gives 0 == 0 below and so attacks.
        if (enableCount != 0 && unEnable == enableCount)
        {
            return;
        }

        if (unEnable == SKILL_COUNT * enableCount)
        {
            skillCfg = ConfigUtil.Get<ConfigSkillStruct>(ATTACK_ID_LIST[0].ToString());
            MoveToAttack(true, ATTACK_ID_LIST[0]);
        }
    }

    private bool IsCanFight()
    {
        if (RoleUtil.IsCanFight())
        {
            return true;
        }

        // When RoleUtil.IsCanFight is false, a UserProto002039 with opType 2 is sent and nothing
        // is cast.
        Proto.UserProto002039 sendMsg = new Proto.UserProto002039();
        sendMsg.opType = 2u;
        Singleton<ConnectionManager>.Instance.main.Send(sendMsg);

        return false;
    }

    void MoveToAttack(bool isAttack, uint skillID)
    {
        // mapInfoCfg and skillCfg must already be set: Hang loads the first, and OnUpdate loads
        // the second before calling here.
        if (master.selectedTarget != null && !ObjectUtil.IsDestroy(master.selectedTarget as Role))
        {
            // Nothing happens while the target's current action is a storing one.
            if (ActionType.IsStoring((master.selectedTarget as Role).CurAction))
            {
                return;
            }
            toTarget = master.position - master.selectedTarget.position;
            float sqrDistance = toTarget.sqrMagnitude;
            // Squared distances avoid a square root; with cast_range 6 the target is in range
            // below 36.
            if (sqrDistance < skillCfg.cast_range * skillCfg.cast_range)
            {
                if (!IsCanFight())
                {
                    return;
                }
                if (isAttack)
                {
                    master.Attack(1);
                }
                else
                {
                    master.UseSkill(skillID);
                }

                isNeedPanel = true;
                // The panel opens only once per hang session and never while escorting; Hang
                // resets isOpeningPanel.
                if (isNeedPanel && !isOpeningPanel && !GameCommand.IsEscorting())
                {
                    Singleton<UIManager>.Instance.ShowPanel("AutoHangPanel");
                    isOpeningPanel = true;
                }
            }
            else
            {
                if (mapInfoCfg.hang_type == 1)
                {
                    // Aims for a point cast_range - 1.5 from the target, on the side facing the
                    // master. If no NavMesh point lies within 0.1 of it, the role walks to the
                    // target itself.
                    Vector3 targetPos = master.selectedTarget.position + toTarget.normalized * (skillCfg.cast_range - 1.5f);
                    targetPos.y = master.selectedTarget.position.y;
                    NavMeshHit navMeshHit;
                    if (!NavMesh.SamplePosition(targetPos, out navMeshHit, 0.1f, -1))
                    {
                        targetPos = master.selectedTarget.position;
                    }
                    master.MoveTo(targetPos);
                }
                else
                {
                    // Other hang types chase only within 5 units; a farther target is dropped so a
                    // new one can be chosen on the next check.
                    if (sqrDistance <= POSTION_HANG_DISTANCE)
                    {
                        Vector3 targetPos = master.selectedTarget.position + toTarget.normalized * (skillCfg.cast_range - 1.5f);
                        targetPos.y = master.selectedTarget.position.y;
                        NavMeshHit navMeshHit;
                        if (!NavMesh.SamplePosition(targetPos, out navMeshHit, 0.1f, -1))
                        {
                            targetPos = master.selectedTarget.position;
                        }
                        master.MoveTo(targetPos);
                    }
                    else
                    {
                        master.selectedTarget = null;
                    }
                }
            }
        }
        else
        {
            IRole target = null;
            moveTargetPos = Vector3.zero;
            float lastPriority = float.MinValue;
            float priority = 0;
            for (int i = 0; i < enemyList.Count; i++)
            {
                toTarget = master.position - enemyList[i].position;
                float sqrDistance = toTarget.sqrMagnitude;
                // Example under hang_type 1: an enemy 4 units away scores 10000 - 16 = 9984, while
                // a boss 20 units away scores 10000 - 400 + 10000 = 19600 and wins. Enemies scored
                // by -sqrDistance never become the target, because only positive priorities set
                // it.
                if (mapInfoCfg.hang_type == 1 || (mapInfoCfg.hang_type == 2 && sqrDistance <= POSTION_HANG_DISTANCE))
                {
                    priority = 10000 - sqrDistance;
                    if (enemyList[i] is Monster && (enemyList[i] as Monster).isBoss)
                    {
                        priority += 10000f;
                    }
                }
                else
                {
                    priority = -sqrDistance;
                }
                if (priority > lastPriority)
                {
                    lastPriority = priority;
                    if (lastPriority > 0)
                    {
                        // The stand point is cast_range - 0.2 from the enemy toward the master; if
                        // it is off the NavMesh, the enemy's own position is used.
                        moveTargetPos = enemyList[i].position + toTarget.normalized * (skillCfg.cast_range - 0.2f);
                        moveTargetPos.y = enemyList[i].position.y;
                        NavMeshHit navMeshHit;
                        if (!NavMesh.SamplePosition(moveTargetPos, out navMeshHit, 0.1f, -1))
                        {
                            moveTargetPos = enemyList[i].position;
                        }
                        target = enemyList[i];
                    }
                }
            }
            if (target != null && ActionType.IsStoring((target as Role).CurAction))
            {
                return;
            }
            // Vector3.zero here means no target was chosen.
            if (moveTargetPos != Vector3.zero)
            {
                // Only the basic attack stores the chosen target; for skills, SearchMainTarget was
                // already called.
                if (isAttack)
                {
                    master.selectedTarget = target;
                }
                toTarget = master.position - target.position;
                float sqrDistance = toTarget.sqrMagnitude;
                // The role moves only when out of range; when it is in range, nothing is cast on
                // this check.
                if (sqrDistance >= skillCfg.cast_range * skillCfg.cast_range)
                {
                    master.MoveTo(moveTargetPos);
                }
            }
        }
    }

    object Hang(params object[] args)
    {
        int value = Convert.ToInt32(args[0]);
        // 2 toggles hanging and a positive value starts it. 0 stops it and clears the selected
        // drop, while a negative value stops it without clearing the drop.
        if (value == 2)
        {
            isHanging = !isHanging;
        }
        else
        {
            isHanging = value > 0;
            if (value == 0)
            {
                master.selectedDrop = null;
            }
        }
        // Stopping resets the timers and panel state and removes the REACH listener, but keeps
        // monsterPoints and the index.
        if (!isHanging)
        {
            hangTime = 0;
            isOpeningPanel = false;
            isNeedPanel = false;
            if (monsterPoints != null)
            {
                EventManager.Instance.RemoveEventListener(GlobalEvent.Get("REACH"), ReachTargetPosition);
            }
            Singleton<UIManager>.Instance.HidePanel("AutoHangPanel");
            return false;
        }
        // On map 9101 each start resets the patrol to the first point.
        if (IsSanJieInstance())
        {
            lastMonsterPoint = 0;
        }
        mapInfoCfg = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        // The list is built only when none exists, so the points from the first map that has them
        // are kept until OnExit.
        if (monsterPoints == null && mapInfoCfg.monster_points != null)
        {
            if (IsSanJieInstance())
            {
                monsterPoints = new List<float[]>();
                // Map 9101 uses two points: the one at factionID - 1 and the one at index 3.
                monsterPoints.Add(mapInfoCfg.monster_points[master.roleData.factionID - 1]);
                monsterPoints.Add(mapInfoCfg.monster_points[3]);
            }
            else
            {
                monsterPoints = new List<float[]>();
                monsterPoints.AddRange(mapInfoCfg.monster_points);
            }
        }

        // The check keeps the listener from being added twice across restarts.
        if (monsterPoints != null && !EventManager.Instance.HasEventListener(ReachTargetPosition))
        {
            EventManager.Instance.AddEventListener(GlobalEvent.Get("REACH"), ReachTargetPosition);
        }
        return true;
    }

    object IsHanging(object args)
    {
        return isHanging;
    }

    void ReachTargetPosition(object param)
    {
        // Only REACH events tagged hang count, and on map 9201 the index stays where it is.
        if ((string)param == NAME)
        {
            if (IsKartRacing)
            {
                return;
            }

            lastMonsterPoint++;
            // Only map 9101 wraps back to the first point. Elsewhere the index passes the end and
            // OnUpdate stops patrolling.
            if (IsSanJieInstance() && lastMonsterPoint >= monsterPoints.Count)
            {
                lastMonsterPoint = 0;
            }
        }
    }

    public object ResetMonsterPoint(params object[] args)
    {
        // The argument must be a boxed int, because the direct cast accepts no other type.
        int index = (int)args[0];
        lastMonsterPoint = index;
        return true;
    }
    protected override void OnExit()
    {
        // The listener is added only after monsterPoints is built, so the same check decides
        // whether to remove it.
        if (monsterPoints != null)
        {
            EventManager.Instance.RemoveEventListener(GlobalEvent.Get("REACH"), ReachTargetPosition);
        }
        monsterPoints = null;
        master = null;
        skillCfg = null;
        mapInfoCfg = null;
        skillLogic = null;
        enemyList = null;
    }

    private bool IsSanJieInstance()
    {
        return Global.mapID == 9101;
    }

    private bool IsKartRacing
    {
        get { return Global.mapID == 9201; }
    }
}

/*
 * Moves the player on a NavMesh agent in three ways: click or auto pathing started by MoveTo and
 * followed each frame in OnUpdate, joystick steering through MoveManual, and leaps across off-mesh
 * links or jumper triggers through StartLeap. The flags isPointMove, isManual and isWellMove
 * decide which way currently drives the agent, and Global.disableManual blocks new moves once a
 * leap has started. Position changes go to the server through SyncPositionToServer, and its static
 * lastpos, shared by every instance, becomes the source point of the next sync. When pathing
 * exits, Global.autoData drives follow-up steps such as NPC requests, hanging or gathering.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UGUI;
using UnityEngine;
using XLua;
using UnityEngine.AI;

//玩家移动逻辑
[Hotfix]
[LuaCallCSharp]
public class MasterMoveLogic : MoveLogic
{
    private bool isManual = false;                  //是否在手动移动状态（手动移动状态下自动寻路会被打断）
    private bool isInterrupt = false;               //首次点击手动移动时会先中断自动寻路
    private bool isPointMove = false;               //原地点击移动
    /// <summary>
    /// Accumulates manual-move time and is reset to zero each time it passes MOVE_SYSN_INTERVAL.
    /// </summary>
    private float sysnDeltaTime = 0f;               //同步时间
    /// <summary>
    /// MoveTo and ExitMove set this to -1, so the next path that OnUpdate sees always counts as
    /// changed and sends a sync.
    /// </summary>
    private int totalPathPoint = 0;                 //路径点个数
    private Vector3 nextPathPoint = Vector3.zero;   //下一个路径点
    private IRoleLogic canvasLogic;                 //UI逻辑

    /// <summary>
    /// Static, so it is shared by all instances; SyncPositionToServer, Rush, Jump, ForcePosition
    /// and SetLastPos all overwrite it.
    /// </summary>
    private static Vector3 lastpos;                 //最后一次同步位置
    /// <summary>
    /// End point of the current leap; LeapCheck ignores off-mesh links while the agent's
    /// destination already equals it.
    /// </summary>
    private Vector3 destination;                    //终点
    private Vector3 lastTarget = Vector3.zero;      //上次寻路终点
    private Coroutine stopActionCoroutine;          //停止寻路协程
    private bool isWellMove = false;//寻路触发一次跳跃时，不触发NavmeshAgent.pathPending

    private const float MOVE_SYSN_INTERVAL = 0.25f;//移动同步--可调整先
    private const float MOVE_SYSN_DISTANCE = 2.25f;//移动同步--可调整
    private float runSoundDeltaTime = 0f; //跑步声间隔
    private const float RUN_SOUND_INTERVAL = 0.4f;

    /// <summary>
    /// Id of the pending delayed ResetJumping call, or -1 when none is pending.
    /// </summary>
    private int resetJumping = -1;

    /// <summary>
    /// Registers string commands in the inherited handlers table so these methods can be reached by
    /// name.
    /// </summary>
    public MasterMoveLogic()
    {
        handlers.Add("MoveManual", MoveManual);
        handlers.Add("Jump", Jump);
        handlers.Add("isMovingToTarget", isMovingToTarget);
        handlers.Add("CancelStopAction", CancelStopAction);
        handlers.Add("GetMovePath", GetMovePath);
        handlers.Add("DisableAgent", DisableAgent);
        handlers.Add("GetDestination", GetDestination);
        handlers.Add("OnJumperTrigger", OnJumperTrigger);
        handlers.Add("EndLeap", EndLeap);      
        handlers.Add("ExecuteAutoData", ExecuteAutoData);
    }

    protected override void OnInit()
    {
        base.OnInit();
        canvasLogic = role.GetLogic(LogicType.Canvas);
    }

    protected override void OnAddToScene()
    {
        base.OnAddToScene();

        if (role.roleType == RoleType.Master)
        {
            // Resetting lastpos on entering a scene makes the first manual sync start from the
            // spawn position, and the leap-related global flags start cleared.
            lastpos = role.position;
            Global.disableManual = false;
            Global.callMountFlag = false;
        }
    }

    /// <summary>
    /// The early returns are ordered so that pending or invalid paths stop the method before
    /// agent.path is read. Arrival, meaning remaining distance equals stopping distance while
    /// Walking, idles the role before any leap or rotation logic runs.
    /// </summary>
    protected override void OnUpdate(float deltaTime)
    {
        if (!isPointMove)//不是自动寻路
            return;
        if (isWellMove)
        {
            isWellMove = false;
            return;
        }
        //寻路校验是否生成完毕
        if (agent.pathPending)
            return;

        //修僵尸 执行了isPointMove = false但没有Idle
        //寻路状态
        if (agent.pathStatus == NavMeshPathStatus.PathInvalid)
            return;

        //Idle播放动作
        if (agent.remainingDistance == agent.stoppingDistance && role.behaviour == Behaviour.Walking)
        {
            role.Idle();
            return;
        }

        //跳跃
        if (LeapCheck())
            return;

        //朝向
        if ((isPointMove || role.behaviour == Behaviour.Leapping) && agent.path != null && agent.path.corners.Length > 1)
        {
            // Faces the second path corner, because the first corner of an agent path is the
            // agent's own position.
            role.rotation = RoleUtil.GetRotation(role.position, agent.path.corners[1], role.rotation);
        }
        if (role.roleType == RoleType.Master)
        {
            PlayMoveSound();

            //自动寻路 同步位置算法暂时放这
            int newTotal = agent.path.corners.Length;
            if (newTotal > 1)
            {
                //最后一个点
                if (totalPathPoint != newTotal || nextPathPoint != agent.path.corners[1])//路点发生变化
                {
                    totalPathPoint = newTotal;
                    nextPathPoint = agent.path.corners[1];

                    SyncPositionToServer(role.position, nextPathPoint, 3);
                }
            }
            CheckExitBattle();
        }
    }

    /// <summary>
    /// 战士跑动声音
    /// </summary>
    private void PlayMoveSound()
    {
        // With RUN_SOUND_INTERVAL at 0.4 the run sound plays at most about every 0.4 s. While the
        // role has a mount the sound is skipped, but the timer still resets.
        runSoundDeltaTime += Time.deltaTime;
        if(runSoundDeltaTime> RUN_SOUND_INTERVAL)
        {
            DressRole drRole = role as DressRole;
            if (drRole.hasMount==false)
            {
                PlayerStruct data = (role as Master).playerData;
                SingletonMono<AudioManager>.Instance.Play(SingletonMono<AudioManager>.Instance.GetSoundByCareer("run.mp3", data.career));
            }
            runSoundDeltaTime = 0;
        } 
    }

    protected override void OnUpdateData()
    {
        if (agent != null)
            agent.speed = role.roleData.moveSpeed * 0.01f;
    }

    #region 寻路
    /// <summary>
    /// Returns false without moving while leaping, while the Master's movement is disabled, when
    /// the agent is off the NavMesh, or when the target equals the current position. Otherwise it
    /// starts agent pathing and returns true.
    /// </summary>
    protected override object MoveTo(params object[] args)
    {
        if (role.behaviour == Behaviour.Leapping)
            return false;
        if (role.roleType == RoleType.Master && Global.disableManual)
        {
            return false;
        }

        if (stopActionCoroutine != null)
        {
            // Cancels the end-of-frame ExecuteAutoData queued by StopAction, so it does not run
            // after this new path starts.
            SingletonMono<TimeManager>.Instance.StopCoroutine(stopActionCoroutine);//这个协程的本意是防止寻路图文抓取有误
            stopActionCoroutine = null;
        }

        InitAgent();
        agent.enabled = true;
        if (!agent.isOnNavMesh)//简易寻路给的坐标如果不解决可能会导致后续报错
            return false;
        // args[0] must be a boxed Vector3, or the cast throws.
        Vector3 target = (Vector3)args[0];
        if (role.position.Equals(target))
            return false;

       totalPathPoint = -1;//重置一次路径个数，因为可能上一个状态打断正在跳跃
        agent.isStopped = false;    // 打断或 ExitMove 停下的寻路在新目标时恢复
        agent.SetDestination(target);
        isPointMove = true;
        lastTarget = target;
        if (role.roleType == RoleType.Master)
        {
            // Makes the next OnUpdate return early once.
            isWellMove = true;
        }
        return true;
    }
    #endregion

    /// <summary>
    /// Pathing stops and the agent is disabled for the rush. The position that base.Rush returns
    /// becomes lastpos and is also the result, so it must be a boxed Vector3.
    /// </summary>
    protected override object Rush(params object[] args)
    {
        if (agent != null)
        {
            isPointMove = false;
            agent.enabled = false;
        }
        lastpos = (Vector3)base.Rush(args);
        return lastpos;
    }

    /// <summary>
    /// 跳点或别的地方的跳跃
    /// </summary>
    private object Jump(params object[] args)
    {
        //默认向前跳，类似陨天战跳
        if (args[0] == null)
        {
            //获取终点做同步，要先于目标点计算前获取起点終点
            SyncPositionToServer(role.position, role.position, 1);

            Global.isJumping = true;//跳跃状态赋值为true
            // Only one reset is kept pending: an earlier delayed ResetJumping is removed before a
            // new one is scheduled, so Global.isJumping is cleared relative to the latest jump.
            if(resetJumping != -1)
            {
                SingletonMono<TimeManager>.Instance.RemoveDelay(resetJumping);
                resetJumping = -1;
            }
            resetJumping = SingletonMono<TimeManager>.Instance.AddDelayOnce("MasterMoveLogic.Jump", 1, ResetJumping);

            Vector3 target = role.position + role.body.forward.normalized * 6f;
            // CalculateTargetPoint receives target by reference before it is sent; only x and z go
            // to the server, with z sent as destPosY.
            CalculateTargetPoint(role.position, ref target);
            Proto.UserProto002037 req = new Proto.UserProto002037();
            req.destPosX = target.x;
            req.destPosY = target.z;
            Singleton<ConnectionManager>.Instance.main.Send(req);

            lastpos = target;
            
            return false;
        }

        // These four values reach the Rush override as its args array.
        Rush(args[0], 0, RUN_SOUND_INTERVAL, false);
        return true;
    }

    /// <summary>
    /// 重置跳跃状态，如果跳跃失败后，选择向项目外跳
    /// </summary>
    void ResetJumping(params object[] agrs)
    {
        Global.isJumping = false;
    }

    /// <summary>
    /// Re-enables the agent when a move tween finishes, and idles a mounted role that ended in
    /// Dash.
    /// </summary>
    private void OnMoveTweenFinished(UGUI.UITweenerBase tween)
    {
        if (agent != null)
            agent.enabled = true;

        //冲刺坐骑停止移动恢复原来动作
        if (role.behaviour == Behaviour.Dash && role is DressRole && (role as DressRole).hasMount)
            role.Idle();
    }

    protected override object ForcePosition(params object[] args)
    {
        // Stores the forced position as lastpos so the next manual sync starts there.
        base.ForcePosition(args);
        Vector3 pos = (Vector3)args[0];
        Singleton<UIManager>.Instance.HidePanel("AutoFindPathPanel");
        lastpos = pos;
        return true;
    }

    /// <summary>
    /// 同步点位到服务器
    /// </summary>
    /// <param name="moveMode"></param> [消息] 1：跳跃 2：玩家拖拽地图移动 3：寻路系统 4：跳板跳跃
    public static void SyncPositionToServer(Vector3 from, Vector3 to, uint moveMode, int jumpId = 0)
    {
        // Sends the ground-plane coordinates, world x and z, as X and Y, then stores to in
        // lastpos. Callers that pass the same point as from and to report a standstill at that
        // position.
        Proto.UserProto002003 req = new Proto.UserProto002003();
        req.moveMode = moveMode;
        req.srcPosX = from.x;
        req.srcPosY = from.z;
        req.destPosX = to.x;
        req.destPosY = to.z;
        req.jumpId = (uint)jumpId;

        Singleton<ConnectionManager>.Instance.main.Send(req);
        lastpos = to;
    }

    //手动移动
    private object MoveManual(params object[] args)
    {
        // Only a change from not manual to manual sets isInterrupt, so the agent is stopped and
        // its path reset once per manual session; isManual stays true until ExitMove. Zero input
        // returns false without moving.
        float h = (float)args[0];
        float v = (float)args[1];
        bool move = false;

        if (h != 0 || v != 0)
        {
            if (!isManual)
            {
                isInterrupt = true;
            }
            isManual = true;
            move = MoveManualImpl(h, v);
        }

        #region 打断寻路
        if (isInterrupt)
        {
            InitAgent();
            if (agent.enabled)
            {
                agent.isStopped = true;
                agent.ResetPath();
            }
            isInterrupt = false;
        }
        #endregion
        return move;
    }

    //实际移动
    private bool MoveManualImpl(float h, float v)
    {
        if (Global.disableManual)
            return false;
        InitAgent();
        if (!agent.enabled)
            return false;
        if (isPointMove)
        {
            // Leaving auto pathing first sends a mode 1 standstill sync at the current position.
            SyncPositionToServer(role.position, role.position, 1);
        }
        isPointMove = false;

        Global.isManualMove = true;
        float moveSpeed = agent.speed;

        Vector3 vec = Singleton<CameraManager>.Instance.main.transform.TransformDirection(new Vector3(h, 0, v));
        vec.y = 0;
        Vector3 velo = vec.normalized * moveSpeed * Time.deltaTime;

        //移动
        agent.Move(velo);
        PlayMoveSound();

        role.rotation = Quaternion.LookRotation(Vector3.ProjectOnPlane(velo, Vector3.up));
        if (canvasLogic != null)
            canvasLogic.Call("UpdateRotation");

        //手动时经常性同步位置到服务器
        sysnDeltaTime += Time.deltaTime;
        // With MOVE_SYSN_INTERVAL at 0.25, a held stick sends about four mode 2 syncs per second,
        // each from the last synced point to the current position.
        if (sysnDeltaTime > MOVE_SYSN_INTERVAL)
        {
            sysnDeltaTime = 0;
            SyncPositionToServer(lastpos, role.position, 2);
        }
        // Any manual step ends the auto-path chain.
        CancelStopAction();
        CheckExitBattle();
        return true;
    }

    /// <summary>
    /// Clears the Master's selected target once it is more than 10 units away (squared distance
    /// above 100).
    /// </summary>
    private void CheckExitBattle()
    {
        if (role.roleType == RoleType.Master)
        {
            Master master = role as Master;
            if (master.selectedTarget != null
                && (master.selectedTarget.position - master.position).sqrMagnitude > 100f)
                master.selectedTarget = null;
        }
    }

    /// <summary>
    /// Resets the pathing state. For the Master, while movement is still enabled, it also reports a
    /// standstill and continues the auto-data chain.
    /// </summary>
    protected override object ExitMove(object args)
    {
        base.ExitMove(args);
        isPointMove = false;
        isManual = false;
        totalPathPoint = -1;

        if (role.roleType == RoleType.Master && !Global.disableManual)//寻路跳跃中玩家离开该状态会中断整个跳跃过程(但是镜像里面没有关闭该状态的回调),同时防止触碰事件导致agent.transform和master不一致的情况
        {
            SyncPositionToServer(role.position, role.position, 1);
            StopAction();
        }

        return true;
    }

    #region 自动寻路
    private void StopAction()
    {
        Singleton<UIManager>.Instance.HidePanel("AutoFindPathPanel");
        if (Global.autoData == null)
            return;

        // A current position equal to MathU.MAX_VECTOR3 ends the chain at once.
        if (Global.autoData.CurrentPos == MathU.MAX_VECTOR3)
        {
            Global.autoData = null;
            return;
        }

        //像寻路这种超短距离（1格内）的触发会导致没有偏移，没办法收到停止事件，所以发送结束之前尝试触发下一肿
        stopActionCoroutine = SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(StopActionImpl);
    }

    /// <summary>
    /// 连续寻路
    /// </summary>
    private void StopActionImpl(params object[] args)
    {
        ExecuteAutoData();
    }

    /// <summary>
    /// 连续寻路真正实现
    /// </summary>
    private object ExecuteAutoData(params object[] args)
    {
        if (role == null || Global.autoData == null)
            return false;

        //如果在这个范围内，需要执行行为而不是继续寻路
        if (Global.autoData.FinishMapID == Global.mapID)
        {
            if ((Global.autoData.CurrentPos - role.position).sqrMagnitude <= 9)//3格内才生效
            {
                if (Global.autoData.type == "findNpc")
                {
                    if (!Global.isCrossService)
                        EventManager.Instance.DispatchEvent(GlobalEvent.Get("REQUEST_NPC"), Global.autoData.param);
                }
                else if (Global.autoData.type == "findMonster")
                {
                    RoleUtil.StartHang(false);//这时候不需要偏移伤害
                }
                else if (Global.autoData.type == "gotoPos")
                {
                    EventManager.Instance.DispatchEvent(GlobalEvent.Get("REACH"), Global.autoData.param);
                }
                else if (Global.autoData.type == "gather")
                {
                    // Returns early and leaves autoData set, so FindGather decides when to clear
                    // it.
                    if (!Global.isCrossService)
                        FindGather(3);
                    return true;
                }
            }
        }

        if (!Global.autoData.HasNextPos)
        {
            if (Global.autoData.FinishMapID == Global.mapID)
            {
                if ((Global.autoData.CurrentPos - role.position).sqrMagnitude > 9)
                {
                    return true;//没走到终点
                }
            }
            Global.autoData = null;
        }

        return true;
    }
    /// <summary>
    /// 找附近的采集口
    /// </summary>
    private void FindGather(params object[] args)
    {
        int canGatherCount = Convert.ToInt32(args[0]);
        canGatherCount--;
        if (canGatherCount < 0)
        {
            return;
        }
        Role nearestGahter = null;
        List<Role> nearbyGathers = Singleton<RoleManager>.Instance.nearbyGathers;
        float distance = float.MaxValue;
        // Keeps the smallest squared distance; because the loop runs backwards and uses strict
        // less-than, a tie goes to the gather with the highest index.
        for (int i = nearbyGathers.Count - 1; i >= 0; i--)
        {
            float curDis = (nearbyGathers[i].position - role.position).sqrMagnitude;
            if (curDis < distance)
            {
                nearestGahter = nearbyGathers[i];
                distance = curDis;
            }
        }
        if (nearestGahter != null)
        {
            // A gather whose collectTime is still ahead of server time shows a tip instead of
            // dispatching GATHER; autoData is still cleared below when no next position remains.
            if (nearestGahter.roleData.collectTime > SingletonMono<TimeManager>.Instance.serverTime)
            {
                GameCommand.ShowToast(LanguageUtil.Get("CollectTip"));
            }
            else
            {
                EventManager.Instance.DispatchEvent(GlobalEvent.Get("GATHER"), new object[] { nearestGahter.uuid, nearestGahter.roleData.id, Global.autoData.param });
            }          
            if (!Global.autoData.HasNextPos)
            {
                Global.autoData = null;
            }
        }
        else
        {
            SingletonMono<TimeManager>.Instance.AddDelayOnce("MasterMoveLogic.FindGather", 0.3f, FindGather, canGatherCount);
        }
    }
    #endregion

    /// <summary>
    /// Ends the auto-path chain and hides its panels.
    /// </summary>
    private object CancelStopAction(params object[] param)
    {
        Global.autoData = null;
        Singleton<UIManager>.Instance.HidePanel("AutoFindPathPanel");
        Singleton<UIManager>.Instance.HidePanel("GatherPanel");
        return true;
    }

    /// <summary>
    /// 获取自动寻路的路径
    /// </summary>
    private object GetMovePath(params object[] param)
    {
        if (agent == null || !agent.enabled)
            return false;
        SingletonMono<TimeManager>.Instance.StartCoroutine(PathGenerateReadly());
        return true;
    }

    /// <summary>
    /// 路径已生成
    /// </summary>
    private IEnumerator PathGenerateReadly()
    {
        while (agent.pathPending)
            yield return null;

        EventManager.Instance.DispatchEvent(GlobalEvent.Get("PATH_ALREADY"), agent.path.corners);
    }

    /// <summary>
    /// [需求优化] 已经在寻路了，又接到寻路协议，会重新寻路导致卡顿，（由于auto协议有点问题，可能会返回两次包），应该加判断
    /// [注意事项]：需要判断三个维度才能确定是相同协议：当前mapid = 目标mapid && 移动的目标点 = 目标点 && 非走向目标点过程中(可能是第一次接到重复协议，也可能是第二次)
    /// </summary>
    public object isMovingToTarget(params object[] args)
    {
        // args[0] must be a boxed int and args[1] a boxed Vector3.
        int targetMapId = (int)args[0];
        Vector3 targetPos = (Vector3)args[1];
        //auto寻路还没有传敌人付ID,仅靠地图,位置和行为判断

        if (agent == null || !agent.enabled)
            return false;

        //是否在寻路状态
        if ((long)Global.mapID == targetMapId && Extensions.RealEqual(agent.destination, targetPos) && role.behaviour == Behaviour.Walking)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// MoveTo sets this to the requested target, and leaps set it to a leap end point.
    /// </summary>
    private object GetDestination(params object[] param)
    {
        return lastTarget;
    }

    #region 跳跃
    /// <summary>
    /// 是否有寻路跳跃状态
    /// </summary>
    private bool LeapCheck()
    {
        if (role.roleType == RoleType.Master)
        {
            if (role.behaviour == Behaviour.Walking)
            {
                if (!agent.isOnOffMeshLink)//额外比较耗性能
                    return false;

                if (!Extensions.RealEqual(agent.destination, destination))
                {
                    LeapStruct data = GraphUtil.GetLeapStructByStartEnd(agent.currentOffMeshLinkData.startPos, agent.currentOffMeshLinkData.endPos);
                    if (data != null)
                        return StartLeap(data);
                }
            }
        }
        return false;
    }

    /// <summary>
    /// The order of checks matters. A trigger reached while pathing on a complete path leaps even
    /// though isPointMove is set. Other triggers are ignored during pathing, with a disabled agent,
    /// or while movement is disabled.
    /// </summary>
    private object OnJumperTrigger(params object[] args)
    {
        if (role.behaviour == Behaviour.Leapping)
            return false;

        if (agent == null)//CTD 偶现bug在 if (agent.isOnOffMeshLink)，agent==null
            return false;

        LeapStruct data = (LeapStruct)args[0];
        if (data == null)
            return false;

        if (IsPointMoveReach(data))
            return StartLeap(data);

        //正在寻路中
        if (isPointMove)
            return false;

        if (!agent.enabled)//虚空之地手动被击飞
            return false;

        if (Global.disableManual)//避免跳跃时再作跳跃判断
            return false;

        return StartLeap(data);
    }

    /// <summary>
    /// 是否是正在寻路状态时触碰到了终点
    /// </summary>
    private bool IsPointMoveReach(LeapStruct leapData)
    {
        if (!isPointMove)
            return false;

        if (isWellMove)
            return false;
        //安卓特殊样例 已经不在寻路状态且被挂起
        if (!agent.enabled)
            return false;

        //这个状态很耗性能但这里用的比较巧不会卡顿，寻路的时候获得跳跃CD并且bool为true直接进入LeapWinTransition
        if (agent.pathPending)
            return false;
        // Counts as reached only with a complete, non-pending path while Walking; in that case
        // lastTarget becomes the leap end.
        if (agent.pathStatus == NavMeshPathStatus.PathComplete
            && role.behaviour == Behaviour.Walking)
        {
            lastTarget = leapData.endPos;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Never leaps in a scene where RoleUtil.IsMirrorDungeonScene is true. For the Master it also
    /// blocks new moves through Global.disableManual, hides other normal-layer panels, runs the
    /// leap and sends a mode 4 sync carrying the leap id.
    /// </summary>
    private bool StartLeap(LeapStruct leapData)
    {
        if (RoleUtil.IsMirrorDungeonScene())
            return false;
        if (!isPointMove)
        {
            lastTarget = GraphUtil.GetLeapPathEndPos(leapData);
        }

        if (role.roleType == RoleType.Master)
        {
            // When next_id is above 0 and the Master is mounted, calls GameCommand.CallMount and
            // sets Global.callMountFlag; either way lastTarget becomes
            // GraphUtil.GetLeapPathEndPos.
            if (leapData.next_id > 0)
            {
                if ((role as Master).hasMount)
                {
                    GameCommand.CallMount();
                    Global.callMountFlag = true;
                }
                lastTarget = GraphUtil.GetLeapPathEndPos(leapData);
            }
        }

        destination = leapData.endPos;
        isPointMove = false;                     //如果提前赋值，下一次寻路完成会导致跳上子物体(UNITY官方自己的BUG)
        if (agent != null)
        {
            if (role.roleType == RoleType.Master)
            {
                // The agent is given lastTarget, its path is reset, and it is disabled for the
                // leap; EndLeap enables it again.
                agent.destination = lastTarget;//在执行Leap之后内部会解决不同步问题
                agent.ResetPath();
            }
            agent.enabled = false;

        }
        //跳跃会导致performEnd调用，performLeave调用onperformStart
        if (role.roleType == RoleType.Master)
        {
            Global.disableManual = true;
            Singleton<UIManager>.Instance.HideOtherPanel((int)UIManager.Layer.NORMAL, "MainPanel", "InstanceEquipPanel", "EquipUseHintPanel", "GodTreasureTextPanel");
            (role as Player).Leap(leapData);
            SyncPositionToServer(role.position, leapData.endPos, 4, leapData.id);
        }
        return true;
    }

    /// <summary>
    /// 跳跃完成
    /// </summary>
    private object EndLeap(params object[] param)
    {
        InitAgent();
        agent.enabled = true;
        return true;
    }
    #endregion

    private object DisableAgent(params object[] param)
    {
        // Starts a leap from param[0], which must be a LeapStruct; returns true even when
        // StartLeap declines.
        LeapStruct data = (LeapStruct)param[0];
        
        if (data == null)
            return false;
        StartLeap(data);
        return true;
    }

    public static void SetLastPos(Vector3 pos)
    {
        // Lets other code set the shared lastpos directly.
        lastpos = pos;
    }


    protected override void OnExit()
    {
        // Drops the agent, canvas logic and tween references when this logic exits.
        agent = null;
        canvasLogic = null;
        moveTween = null;
    }
}

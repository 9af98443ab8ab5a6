/*
 * Moves a role through a straight-line jump and chains follow-up jumps. A call to LeapTo saves the
 * move logic's destination, points a tween from the role's position to the config's end point, and
 * plays hand effects for the same duration. While the behaviour is Leapping, each update turns the
 * role toward the tween target. When the tween finishes, either the next configured leap is
 * scheduled after a short clamped delay, or the role goes idle and resumes moving or mount
 * animation. OnExit cancels any pending chained leap before clearing state.
 */
using UnityEngine;
using UGUI;
using XLua;
using UnityEngine.Events;

//跳跃
[Hotfix]
[LuaCallCSharp]
public class LeapLogic : RoleLogic
{
    /// <summary>
    /// Supplies the saved destination and receives EndLeap; while it is null, the finish callback
    /// skips all landing and chaining work.
    /// </summary>
    private IRoleLogic moveLogic;
    private UGUI.Tween3DPosition leapTween;
    private Vector3 destination;
    private LeapStruct curLeapCfg;
    public LeapLogic()
    {
        logicType = LogicType.Leap;

        handlers.Add("LeapTo", LeapTo);
        handlers.Add("ExitLeap", ExitLeap);
        handlers.Add("GetDestination", GetDestination);
    }

    protected override void OnInit()
    {
        moveLogic = role.GetLogic(LogicType.Move);

        //设置跳跃的 tween
        leapTween = role.gameObject.AddComponent<UGUI.Tween3DPosition>();
        // Kept disabled until LeapTo plays it; its finish callback is where chaining or landing is
        // decided.
        leapTween.enabled = false;
        leapTween.AddOnFinished(OnLeapTweenFinished);
    }

    protected override void OnAddToScene()
    {
        base.OnAddToScene();
    }

    protected override void OnUpdate(float deltaTime)
    {
        //跳跃中朝向 aix
        if (role.behaviour != Behaviour.Leapping)
            return;

        role.rotation = RoleUtil.GetRotation(role.position, leapTween.to, role.rotation);
        CheckExitBattle();
    }

    /// <summary>
    /// 跳跃中退出战斗
    /// </summary>
    private void CheckExitBattle()
    {
        if (role.roleType == RoleType.Master)
        {
            Master master = role as Master;
            // Compares squared distance, so 100 means a target more than 10 units away is
            // deselected.
            if (master.selectedTarget != null
                && (master.selectedTarget.position - master.position).sqrMagnitude > 100f)
                master.selectedTarget = null;
        }
    }

    private object LeapTo(params object[] args)
    {
        //注：GetDestination 要在之前
        destination = (Vector3)moveLogic.Call("GetDestination");

        // The optional second argument is the fraction of the flight already done: volley_seconds
        // 2 with start_scale 0.25 gives a 1.5 second tween.
        curLeapCfg = (LeapStruct)args[0];

        float start_scale = 0;
        if (args.Length > 1)
            start_scale = (float)args[1];


        Vector3 end_pos = curLeapCfg.endPos;
        float delay = 0f;
        float time = curLeapCfg.volley_seconds * (1 - start_scale);
        UGUI.UITweenerBase.Method method = UITweenerBase.Method.Linear;

        leapTween.from = role.position;
        leapTween.to = end_pos;
        leapTween.delay = delay;
        leapTween.duration = time;
        leapTween.method = method;
        // Resetting first makes a tween reused from an earlier leap start from the newly set from
        // position.
        leapTween.ResetToBeginning();
        leapTween.PlayForward();
        PlayEffect(time);
        return true;
    }

    private void PlayEffect(float duration)
    {
        string effect = StringUtil.Format("Scenes/fight_zhanshi_jump");
        Transform trans = role.body.Find("Bip001 L Hand");
        SingletonMono<EffectManager>.Instance.PlayEffect(effect, trans, duration, true);
        trans = role.body.Find("Bip001 R Hand");
        SingletonMono<EffectManager>.Instance.PlayEffect(effect, trans, duration, true);
    }

    /// <summary>
    /// 是否有下一段跳跃
    /// </summary>
    private bool HasNextLeap()
    {
        if (role.roleType == RoleType.Master && curLeapCfg.next_id > 0)
        {
            // Any positive next_id counts as a next leap, even when leapdic lacks it; that case is
            // only logged.
            if (!GraphUtil.leapdic.ContainsKey(curLeapCfg.next_id.ToString()))
                Debug.LogError("不存在跳跃ID = " + curLeapCfg.next_id);

            return true;
        }
        return false;
    }

    private object GetDestination(params object[] args)
    {
        return destination;
    }

    private void OnLeapTweenFinished(UGUI.UITweenerBase tween)
    {
        if (moveLogic != null)
        {
            if (HasNextLeap())//有下一段跳跃
            {
                // Removing the pending delay first keeps at most one ContinuousLeap queued. Delay
                // examples: seconds 1.0 and volley 0.8 give 0.1; seconds 2 and volley 0.5 give
                // 1.4, clamped to 0.3.
                SingletonMono<TimeManager>.Instance.RemoveDelay(ContinuousLeap);
                //仇人刷新间距大会瞬移出去，所以时间根据预设动作时间做修正
                //先统一改短点的时间：
                SingletonMono<TimeManager>.Instance.AddDelay("LeapLogic.OnLeapTweenFinished", Mathf.Clamp(curLeapCfg.seconds - curLeapCfg.volley_seconds - 0.1f, 0.01f, 0.3f), ContinuousLeap);
            }
            else//跳跃完成
            {
                role.behaviour = Behaviour.Idle;
                Player player = role as Player;
                bool isMove = false;

                if (role.roleType == RoleType.Master)
                {
                    //检测是否是自动寻路
                    if (Global.autoData != null && !Extensions.RealEqual(Global.autoData.CurrentPos, role.position))
                    {
                        isMove = role.MoveTo(Global.autoData.CurrentPos);
                    }
                    else if (Extensions.VeryClose(destination, role.position))
                    {
                        isMove = false;
                        role.Idle();
                        //跳跃跳到了新跳点需要继续跳跃的情况
                        if (moveLogic != null)
                            moveLogic.Call("EndLeap");
                    }
                    else
                        isMove = role.MoveTo(destination);
                    if (Global.callMountFlag)
                    {
                        Global.callMountFlag = false;
                        GameCommand.CallMount(false, true);
                    }
                }
                // Unhides the mount and matches its walk or idle state to whether a move was
                // started.
                if (player.hasMount)
                {
                    IRoleLogic wing = player.GetLogic(LogicType.Mount);
                    wing.Call("HideMount", false);
                    if (isMove)
                    {
                        wing.Call("Walk");
                        player.PlayAction(ActionType.GetMovingAction(player.hasMount));
                    }
                    else
                    {
                        wing.Call("Idle");
                        player.PlayAction(ActionType.GetIdleAction(player.hasMount));
                    }
                }
            }
        }
        //放这里是防止要连续跳，跳两次声音
        if (role.roleType == RoleType.Master)
            SingletonMono<AudioManager>.Instance.Play(StringUtil.Format("Floor{0}.mp3", Singleton<DataCenter>.Instance.playerData.career.ToString()));
    }

    private void ContinuousLeap(params object[] param)
    {
        // Looks up the chained config by its id as a string, starts it through Player.Leap and
        // reports the new end point to the server with the leap id.
        LeapStruct data = GraphUtil.leapdic[curLeapCfg.next_id.ToString()];
        (role as Player).Leap(data);
        MasterMoveLogic.SyncPositionToServer(role.position, data.endPos, 4, data.id);
    }

    private object ExitLeap(params object[] args)
    {
        // Only the master broadcasts EXIT_LEAP; other roles just get true back.
        if (role.roleType == RoleType.Master)
            EventManager.Instance.DispatchEvent(GlobalEvent.Get("EXIT_LEAP"), null);
        return true;
    }

    protected override void OnExit()
    {
        // Cancels the queued chained leap so it cannot fire after the fields below are cleared.
        SingletonMono<TimeManager>.Instance.RemoveDelay(ContinuousLeap);
        moveLogic = null;
        leapTween = null;
        curLeapCfg = null;
    }
}

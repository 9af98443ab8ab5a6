/*
 * Keeps a role near a target Role taken from roleData.customData. Two callbacks are scheduled
 * through TimeManager. MoveCheck, at 0.3 s, teleports, walks or idles depending on distance and
 * sets idleEnable. MoveRandom, at 2 s, wanders around the target only while idleEnable is set.
 * SetFollowActive and OnExit add and remove both callbacks.
 */
using UnityEngine;
using System;
using XLua;

[LuaCallCSharp, Hotfix]
public class FollowLogic : RoleLogic
{
    private Role followTarget;
    public float FOLLOW_DISTANCE = 3f;
    public float FORCE_PULL_DISTANCE = 10f;

    private bool idleEnable;
    private IRoleLogic moveLogic;

    private bool isFollowActive = true;
    public FollowLogic()
    {
        logicType = LogicType.Follow;
        handlers.Add("SetFollowActive", SetFollowActive);
    }

    protected override void OnAddToScene()
    {
        followTarget = role.roleData.customData as Role;

        SingletonMono<TimeManager>.Instance.AddDelay("FollowLogic.OnAddToScene", 2f, MoveRandom);
        SingletonMono<TimeManager>.Instance.AddDelay("FollowLogic.OnAddToScene", 0.3f, MoveCheck);
        moveLogic = role.GetLogic(LogicType.Movement);
    }

    void MoveRandom(object args)
    {
        if (!idleEnable)
        {
            return;
        }
        if (role == null || followTarget == null)
        {
            return;
        }
        // Picks a random direction in the XZ plane at FOLLOW_DISTANCE - 1, which is 2 units from
        // the target with the defaults.
        var offset = UnityEngine.Random.insideUnitCircle.normalized * (FOLLOW_DISTANCE - 1);
        Vector3 v = followTarget.position;
        v.x += offset.x;
        v.z += offset.y;
        role.MoveTo(v);
    }

    void MoveCheck(object args)
    {
        if (role == null || followTarget == null)
        {
            return;
        }
        Vector3 dir = followTarget.position - role.position;
        float dis = dir.magnitude;
        // Beyond 10 units the role is placed on the target through the movement logic's
        // ForcePosition, unless the target is dying, and is then allowed to wander again.
        if (dis > FORCE_PULL_DISTANCE && followTarget.behaviour != Behaviour.Dying)
        {
            moveLogic.Call("ForcePosition", followTarget.position);
            idleEnable = true;
        }
        else if (dis > FOLLOW_DISTANCE)
        {
            // Example: at 7 units the role moves 7 - 3 = 4 along dir and stops 3 units short of
            // the target. A dying target farther than 10 units also lands here.
            role.MoveTo(followTarget.position - dir.normalized * (dis - FOLLOW_DISTANCE));
            idleEnable = false;
        }
        else
        {
            idleEnable = true;
        }
    }

    object SetFollowActive(params object[] args)
    {
        var value = Convert.ToBoolean(args[0]);
        // Returns false when the value is unchanged, so the callbacks are never added twice.
        if (isFollowActive == value)
        {
            return false;
        }

        isFollowActive = value;
        if (isFollowActive)
        {
            SingletonMono<TimeManager>.Instance.AddDelay("FollowLogic.SetFollowActive", 2f, MoveRandom);
            SingletonMono<TimeManager>.Instance.AddDelay("FollowLogic.SetFollowActive", 0.3f, MoveCheck);
        }
        else
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(MoveRandom);
            SingletonMono<TimeManager>.Instance.RemoveDelay(MoveCheck);
        }
        return true;
    }

    protected override void OnExit()
    {
        if (!Global.isApplicationQuit)
        {
            SingletonMono<TimeManager>.Instance.RemoveDelay(MoveRandom);
            SingletonMono<TimeManager>.Instance.RemoveDelay(MoveCheck);
        }
        followTarget = null;
    }
}

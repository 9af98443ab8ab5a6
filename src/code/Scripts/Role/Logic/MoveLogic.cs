/*
 * Drives a role's movement in two separate modes: navmesh pathing through a NavMeshAgent that is
 * created on first use, and short scripted dashes through a Tween3DPosition. Callers reach it
 * through the string-keyed handlers registered in the constructor. MoveTo enables the agent and
 * sets a destination. OnUpdate then polls the agent, turns the role toward the next path corner
 * every quarter second, and calls role.Idle once the remaining distance equals the stopping
 * distance. Rush switches the agent off while the tween moves the role, and OnMoveTweenFinished
 * switches it back on.
 */
using System;
using UGUI;
using UnityEngine;
using UnityEngine.AI;

[XLua.LuaCallCSharp(XLua.GenFlag.No)]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class MoveLogic : RoleLogic
{
    public MoveLogic()
    {
        base.logicType = LogicType.Move;
        handlers.Add("Rush", Rush);
        handlers.Add("MoveTo", MoveTo);
        handlers.Add("ExitMove", ExitMove);
        handlers.Add("ForcePosition", ForcePosition);
    }

    /// <summary>
    /// Created by InitAgent on the first MoveTo. Every method here checks it for null, so roles
    /// that only Rush or ForcePosition work without it.
    /// </summary>
    protected NavMeshAgent agent;
    /// <summary>
    /// Accumulates deltaTime so that the turn toward the path runs at most once every 0.25 s.
    /// </summary>
    protected float updateRotationInterval;
    protected Tween3DPosition moveTween;

    protected override void OnInit()
    {
        // Added once and reused for every Rush. It starts disabled so that nothing plays until
        // Rush calls PlayForward.
        moveTween = role.gameObject.AddComponent<Tween3DPosition>();
        moveTween.enabled = false;
        moveTween.AddOnFinished(OnMoveTweenFinished);
    }

    protected override void OnUpdate(float deltaTime)
    {
        if (agent == null || agent.pathPending) return;
        if (agent.pathStatus == NavMeshPathStatus.PathInvalid) return; //寻路失败

        // Only a walk still in the Move behaviour is ended here, so reaching the destination
        // leaves any other behaviour alone.
        if (agent.remainingDistance == agent.stoppingDistance && role.behaviour == Behaviour.Move)//移动进行中但agent已到目的地
        {
            role.Idle();
            return;
        }

        // Turning is done here because InitAgent turns updateRotation off. Example: with deltaTime
        // 0.1, the turn runs on the third frame, when the sum reaches 0.3.
        updateRotationInterval += deltaTime;
        if (updateRotationInterval > 0.25f)
        {
            updateRotationInterval = 0f;
            if (agent.path != null && agent.path.corners.Length > 1)
            {
                // corners[0] is the agent's current position, so corners[1] is the next waypoint.
                role.rotation = RoleUtil.GetRotation(role.position, agent.path.corners[1], role.rotation);
            }
        }
    }

    protected virtual object MoveTo(params object[] args)
    {
        // A running dash blocks pathing, and false tells the caller that no move started.
        if (role.behaviour == Behaviour.Rush) return false;
        InitAgent();
        // The agent is re-enabled on every call because Rush may have disabled it. It must be
        // enabled before isOnNavMesh is checked.
        agent.enabled = true;
        if (!agent.isOnNavMesh) return false;
        var target = (Vector3)args[0];
        if (role.position.Equals(target)) return false;
        agent.isStopped = false;    // ExitMove 停下的寻路在新目标时恢复
        agent.SetDestination(target);
        return true;
    }

    /// <summary>
    /// Casts a line from source toward target on the navmesh using all areas (mask -1), and
    /// replaces target with the hit position. This keeps a dash from leaving the mesh.
    /// </summary>
    protected void CalculateTargetPoint(Vector3 source, ref Vector3 target)
    {
        NavMeshHit navHit;
        NavMesh.Raycast(source, target, out navHit, -1);
        target = navHit.position;
    }

    /// <summary>
    /// Arguments are [0] the target Vector3 and [1] the delay in seconds. Optional arguments are
    /// [2] the duration (default 0.12), [3] whether to idle first (default true) and [4] the easing
    /// method (default SineIn). Returns the clipped landing point.
    /// </summary>
    protected virtual object Rush(params object[] args)
    {
        var position = (Vector3)args[0];
        var delay = Convert.ToSingle(args[1]);
        var duration = 0.12f;
        var method = UITweenerBase.Method.SineIn;
        var idle = true;

        if (args.Length > 2) duration = Convert.ToSingle(args[2]);
        if (args.Length > 3) idle = Convert.ToBoolean(args[3]);
        if (args.Length > 4) method = (UITweenerBase.Method) args[4];

        if (idle) role.Idle();
        CalculateTargetPoint(role.position, ref position);
        // The agent is turned off so that it does not hold the transform while the tween moves it.
        if (agent != null) agent.enabled = false;
        // Skips turning for moves shorter than 0.1 units (squared length 0.01), including a zero
        // move.
        if ((position - role.position).sqrMagnitude > 0.01f) role.rotation = RoleUtil.GetRotation(role.position, position, role.rotation);
        moveTween.from = role.position;
        moveTween.to = position;
        moveTween.delay = delay;
        moveTween.duration = duration;
        moveTween.method = method;
        // Resetting first restarts the tween from the new 'from' point, even if an earlier dash is
        // still playing.
        moveTween.ResetToBeginning();
        moveTween.PlayForward();

        return position;
    }

    private void OnMoveTweenFinished(UITweenerBase tween)
    {
        if (agent != null) agent.enabled = true;
        if (role.behaviour == Behaviour.Jump && role is DressRole && (role as DressRole).hasMount) role.Idle();
        if (role is Master)
        {
            Global.isJumping = false;
        }
    }

    /// <summary>
    /// Stops the agent and clears its path but leaves it enabled. MoveTo clears isStopped when the
    /// next destination is set.
    /// </summary>
    protected virtual object ExitMove(object args)
    {
        if (agent != null && agent.isActiveAndEnabled)
        {
            agent.isStopped = true;
            agent.ResetPath();
        }
        return true;
    }

    protected void InitAgent()
    {
        if (agent == null)
        {
            // Reuses an agent already on the object, or adds one.
            agent = (role as Role).transform.GetOrAddComponent<NavMeshAgent>();
            agent.radius = 0.05f;
            agent.angularSpeed = 360f;
            agent.acceleration = 600f;
            agent.updateRotation = false;
            agent.autoRepath = true;
            if (role.roleType == RoleType.Master || role.roleType == RoleType.Monster)
            {
                // For Master and Monster roles, the agent does not cross off-mesh links on its
                // own.
                agent.autoTraverseOffMeshLink = false;
            }
            // moveSpeed is scaled by 0.01, so 350 becomes 3.5. OnUpdateData applies the same scale
            // when the role data changes.
            agent.speed = role.roleData.moveSpeed*0.01f;
        }
    }

    protected override void OnUpdateData()
    {
        if (agent != null && role != null) 
            agent.speed = role.roleData.moveSpeed / 100f;
    }

    /// <summary>
    /// Teleports the role. An enabled agent is switched off around the write so that it cannot
    /// override the new position, then set back to its earlier state.
    /// </summary>
    protected virtual object ForcePosition(params object[] args)
    {
        var position = (Vector3)args[0];
        if (agent != null)
        {
            var enabled = agent.enabled;
            if (enabled) agent.enabled = false;
            role.position = position;
            agent.enabled = enabled;
        }
        else
        {
            role.position = position;
        }
        return true;
    }
}

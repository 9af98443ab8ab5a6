/*
 * Drives a partner's automatic attacks on the master's selected target. After a 1.8 s delay set up
 * in OnInit, AttackHandler runs. It stays idle unless this partner is the one RoleManager links to
 * the master. When the target is near the master, it either casts a randomly picked skill (told to
 * the server first) or walks into cast range; otherwise it hands control back to FollowLogic.
 * OnExit cancels the pending delay and clears the linked partner id.
 */
using System.Collections.Generic;
using Proto;
using UnityEngine;
[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PartnerAttackLogic : RoleLogic
{
    private Master master;
    private Partner partner;
    private FollowLogic followLogic;
    private Vector3 moveTargetPos;
    private ConfigSkillStruct skillCfg;
    private List<Role> enemyList;
    private uint skillID = 7001;
    /// <summary>
    /// Candidate skill ids picked by GetRandomSkillID.
    /// </summary>
    private uint[] skills = new uint[] { 7001, 7002 };
    private Vector3 toTarget = Vector3.zero;
    private ulong MyPartnerUUID = 0;

    public PartnerAttackLogic()
    {
        logicType = RoleLogicType.Attack;
    }

    protected override void OnInit()
    {
        master = RoleManager.Instance.master;
        partner = role as Partner;
        followLogic = role.GetLogic(RoleLogicType.Follow) as FollowLogic;
        // The delay is keyed by the AttackHandler delegate, which is how OnExit removes it.
        TimeManager.Instance.AddDelay("PartnerAttackLogic.OnInit",1.8F,AttackHandler);
        MyPartnerUUID = RoleManager.Instance.GetOtherUUID(RoleType.Partner, master.uuid);
    }

    void AttackHandler(object args)
    {
        // Only the partner whose uuid matches the one linked to the master attacks; others exit
        // here.
        if (MyPartnerUUID != partner.uuid)
        {
            return;
        }
        if (RoleUtil.IsMountCatch())
        {
            return;
        }

        if (master.selectedTarget != null)
        {
            // A squared distance under 64 means the target is within 8 units of the master.
            bool onAttackRang = (master.position - master.selectedTarget.position).sqrMagnitude < 64;
            // Following is switched off while attacking and back on when the target is out of
            // range, so the two logics do not fight over movement.
            followLogic.Call("SetFollowActive", !onAttackRang);
            if (onAttackRang == false)
            {
                return;
            }

            skillID = GetRandomSkillID();
            skillCfg = ConfigUtil.Get<ConfigSkillStruct>(skillID.ToString());
            toTarget = role.position - master.selectedTarget.position;
            float distance = toTarget.sqrMagnitude;
            // Both sides are squared, so a cast_range of 5 means casting when the partner is
            // closer than 5 units (squared distance under 25).
            if (distance < skillCfg.cast_range * skillCfg.cast_range)
            {
                // The target's ground position is sent with world z in posY, and the server
                // message goes out before the local skill plays.
                SysnToServer(skillID,master.selectedTarget.uuid, null, new tagPositionData() { posX = master.selectedTarget.position.x, posY = master.selectedTarget.position.z});
                role.rotation = RoleUtil.GetRotation(role.position, master.selectedTarget.position, role.rotation);
                role.UseSkill(skillID);
            }
            else
            {
                // toTarget points from the target toward the partner, so with cast_range 5 the
                // partner walks to a point 4.8 units from the target on its own side.
                Vector3 toMove = master.selectedTarget.position +(toTarget.normalized * (skillCfg.cast_range - 0.2f));
                role.MoveTo(toMove);
            }
            
        }
        else
        {
            followLogic.Call("SetFollowActive", true);
        }
    }
    

    private void SysnToServer(uint skillID, ulong mainTargetGuid, List<ulong> otherTargetGuids, tagPositionData targetPos)
    {
        UserProto003001 roleSkill = new Proto.UserProto003001();
        {
            // The id sent is skillID*1000+1, so 7001 goes out as 7001001.
            roleSkill.skillID = skillID*1000+1;
            roleSkill.mainTargetGuid = mainTargetGuid;
            roleSkill.otherTargetGuids = otherTargetGuids;
            roleSkill.targetPos = targetPos;
        };
        ConnectionManager.Instance.main.Send(roleSkill);
    }

    private uint GetRandomSkillID()
    {
        // The integer Range(0, 10) yields 0 to 9; values 0 to 5 pick 7001 (60%) and 6 to 9 pick
        // 7002 (40%).
        return UnityEngine.Random.Range(0, 10) <= 5 ? skills[0] : skills[1];
    }

    protected override void OnExit()
    {
        if (Global.isApplicationQuit == false)
        {
            // The delay is only removed when the application is not quitting.
            TimeManager.Instance.RemoveDelay(AttackHandler);
        }
        MyPartnerUUID = 0;
    }

}

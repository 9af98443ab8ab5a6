/*
 * Plays skills for a role. The "UseSkill" command loads the skill config into data, rushes for
 * rush-type skills, and then plays one of two paths. A charged skill plays "xuli" and, after
 * xuli_time, the follow-up action and, 0.7 s later, its effect. Any other skill plays the action
 * at once, can make the mount attack, and plays the effect. The weapon logic is put into "Battle"
 * only on the direct path. "ExitUseSkill" clears data and puts the weapon back to "Walk"; the
 * pending charge callbacks check that state.
 */
using UnityEngine;
[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class SkillLogic : RoleLogic
{
    protected ConfigSkillStruct data;
    private IRoleLogic weaponLogic;
    private IRoleLogic mountLogic;
    protected Transform skillEffect;
    public SkillLogic()
    {
        logicType = RoleLogicType.Skill;
        handlers.Add("UseSkill", UseSkill);
        handlers.Add("ExitUseSkill", ExitUseSkill);

    }

    protected virtual object UseSkill(params object[] args)
    {
        // UseSkillImpl sets data; when it fails nothing else runs.
        bool success = UseSkillImpl(args);
        
        if (success == false)
        {
            return false;
        }

        // For Other roles, skills with ui_pos 5 stop here after the config is loaded, so no action
        // or effect plays.
        if (role.roleType == RoleType.Other && data.ui_pos == 5)
        {
            return false;
        }
        
        string action = string.Empty;
        if (data.xuli_time > 0)
        {
            role.PlayAction("xuli");
            // xuli_time is in milliseconds, so 1500 waits 1.5 s before OnXuliFinished plays
            // "skill3".
            TimeManager.Instance.AddDelayOnce("SkillLogic.UseSkill",data.xuli_time* 0.001F,OnXuliFinished,"skill3");
        }
        else
        {
            // Non-Player roles use career 1 when picking the skill action.
            int career = 1;
            if (role is Player)
            {
                career = (role as Player).playerData.career;
            }
            action = ActionType.GetSkillAction(data.ui_pos, role is DressRole? (role as DressRole).hasMount : false, career);
            role.PlayAction(action);
            TryMountAttack(data.action_type == 1);
        }

        
        // A charged skill plays its effect later from PlayXuliEffect instead.
        if (data.xuli_time == 0 && data.effect_name != null)
        {
            PlayEffect();
        }
        if (weaponLogic == null)
        {
            weaponLogic = role.GetLogic(RoleLogicType.Weapon);
        }
        // action stays empty on the charge path, so only direct skills put the weapon into
        // "Battle".
        if (weaponLogic != null && !string.IsNullOrEmpty(action))
        {
            weaponLogic.Call("Battle");
        }

        return success;
    }
    
    protected virtual bool UseSkillImpl(params object[] args)
    {
        // args[0] is the skill id; rush skills (action_type 1) also need a Vector3 target in
        // args[1].
        data = ConfigUtil.Get<ConfigSkillStruct>(args[0].ToString());
        if (data.action_type == 1)
        {
            Vector3 mainTargetPos = (Vector3)args[1];
            role.Rush(mainTargetPos, 0f);
        }
        return true;
    }

    protected virtual bool PlayEffect()
    {
        // This can run from a delay after exit, when data or role have been cleared.
        if (this==null||data==null||role==null||data.effect_name==null)
        {
            return false;
        }
        
        if (role.roleType == RoleType.Other)
        {
            // For Other roles the effect is skipped when effects are turned off globally, the
            // player is disabled, or the skill has ui_pos 5.
            if (RoleManager.Instance.effectDisable == 1 || (role as Player).isDisabled)
            {
                return false;
            }
            else
            {
                if (data.ui_pos == 5)//如果是大招就不播，由角色都动画里面播
                {
                    return false;
                }
            }
        
        }
        string effName = string.Format("Skill/{0}", data.effect_name);
        // effect_time is in milliseconds and is passed to EffectManager in seconds.
        float time = data.effect_time * 0.001f;
        // Action types 1 and 2 attach the effect to the body so it travels with the role.
        if (data.action_type == 1 || data.action_type == 2)
        {
            //冲锋技能
            skillEffect = EffectManager.Instance.PlayEffect(effName, role.body, time);
        }
        else
        {
            // Non-rush effects go to the DressRole's skillPosition when is_offset is 1, else to
            // the named bone if it exists, else to the role's position.
            if (data.is_offset == 1)
            {
                //有偏移的特效播放
                skillEffect = EffectManager.Instance.PlayEffect(effName, (role as DressRole).skillPosition,role.body.rotation, time);
            }else if (!string.IsNullOrEmpty(data.skill_effect_guadian))
            {
                Transform tf = role.body.Find(data.skill_effect_guadian);
                if (tf != null)
                {
                    skillEffect = EffectManager.Instance.PlayEffect(effName, role.body.Find(data.skill_effect_guadian), time);
                }
                else
                {
                    skillEffect = EffectManager.Instance.PlayEffect(effName, role.position, role.body.rotation, time);
                }
            }else
            {
                skillEffect = EffectManager.Instance.PlayEffect(effName, role.position,role.body.rotation, time);
            }

            // For skill 2203, the named child effect is moved to the point given by
            // GetMainTargetPos.
            if (data.skill_id == 2203)
            {
                Vector3 mainTargetPos = GetMainTargetPos();
                if (mainTargetPos != Vector3.zero)
                {
                    Transform eff_nvpao_skill3_2_xin = skillEffect.Find("eff_nvpao_skill3_2_xin");
                    eff_nvpao_skill3_2_xin.position = mainTargetPos;
                }
            }
        }

        // Master effects go to layer 15 and Monster effects to layer 17.
        if (role.roleType == RoleType.Master)
        {
            skillEffect.gameObject.SetLayer(15);
        }
        else if (role.roleType == RoleType.Monster)
        {
            skillEffect.gameObject.SetLayer(17);
        }

        return true;
    }

    private Vector3 GetMainTargetPos()
    {
        IRole target = null;
        if (role.roleType == RoleType.Master)
        {
            target = (role as Master).selectedTarget;

        }

        if (target == null)
        {
            return Vector3.zero;
        }

        // One unit from the target toward the caster: target at the origin and caster at (4,0,3)
        // give (0.8,0,0.6).
        Vector3 targetPos = target.position + (role.position - target.position).normalized;
        return targetPos;    
    }

    private void OnXuliFinished(params object[] args)
    {
        if (this == null || role == null)
        {
            return;
        }
        // A role that died while charging plays no follow-up.
        if (role.behaviour == RoleBehaviour.Death)
        {
            return;
        }
        string action = (string) args[0];
        role.PlayAction(action);
        // data is null when the skill was exited during the charge, and then the effect is not
        // scheduled.
        if (data != null)
        {
            TimeManager.Instance.AddDelayOnce("SkillLogic.OnXuliFinished",0.7f,PlayXuliEffect);
        }
    }

    private void PlayXuliEffect(object args)
    {
        PlayEffect();
    }

    private void TryMountAttack(bool isRush = false)
    {
        if (role is DressRole == false)
        {
            return;
        }

        // Skills with ui_pos 5 never trigger the mount, nor do roles that are not DressRoles or
        // have no mount.
        if (data.ui_pos == 5)
        {
            return;
        }

        DressRole dressRole = (DressRole)role;
        if (!dressRole.hasMount)
        {
            return;
        }

        mountLogic = dressRole.GetLogic(RoleLogicType.Mount);
                
        if (mountLogic != null)
        {
            // Skills of type 1 send the mount "Attack"; others send "UseSkill" with the ui_pos.
            if (data.type == 1)
            {
                mountLogic.Call("Attack");
            }
            else
            {
                mountLogic.Call("UseSkill", data.ui_pos);
            }
        }
    }

    protected virtual object ExitUseSkill(object args)
    {
        // Clearing data makes any pending charge callback skip its effect.
        data = null;
        if (weaponLogic == null)
        {
            weaponLogic = role.GetLogic(RoleLogicType.Weapon);

        }
        if (weaponLogic != null)
        {
            weaponLogic.Call("Walk");
        }
        return true;
    }

    protected override void OnExit()
    {
        data = null;
        weaponLogic = null;
        mountLogic = null;
    }
}

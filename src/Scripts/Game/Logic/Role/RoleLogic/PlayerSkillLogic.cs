/// <summary>
/// Ends a player's attack by time: duration counts milliseconds from UseSkillImpl, and once it
/// passes action_play_time + xuli_time (for example 800 + 500, about 1.3 s) the role goes idle;
/// exiting the skill resets it.
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
public class PlayerSkillLogic : SkillLogic
{
    protected float duration = 0;
    protected override void OnUpdate(float deltaTime)
    {
        if (role.behaviour != RoleBehaviour.Attack || data == null)
        {
            return;
        }
        duration += deltaTime * 1000;
        if (duration > data.action_play_time + data.xuli_time)
        {
            role.Idle();
            return;
        }
    }
  
    protected override bool UseSkillImpl(params object[] args)
    {
        duration = 0;
        return base.UseSkillImpl(args);

    }

    protected override object ExitUseSkill(object args)
    {
        duration = 0;
        return base.ExitUseSkill(args);
    }
}

// 攻击模式（PlayerStruct.attackMode）
[XLua.LuaCallCSharp]
public class AttackMode
{
    /// <summary>
    /// RoleUtil.CanAttack compares these against the master's attackMode. Peace has no case there,
    /// so it falls to the default and forbids every attack.
    /// </summary>
    public const int Peace = 1;
    public const int Friendly = 2;
    public const int All = 3;
    public const int Faction = 4;
    public const int CrossService = 5;
}

// 自动寻路命令类型（CommandStruct.type）
[XLua.LuaCallCSharp]
public class CommandType
{
    /// <summary>
    /// These strings are compared as plain values, so each must match the type string used by the
    /// caller exactly.
    /// </summary>
    public const string FIND_NPC = "findNpc";
    public const string FIND_MONSTER = "findMonster";
    public const string GOTOPOS = "gotoPos";
    public const string GATHER = "gather";
}

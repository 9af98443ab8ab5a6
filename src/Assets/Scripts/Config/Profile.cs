using XLua;

/// <summary>
/// 性能分析(在 XLuaGenConfig 中导出给 Lua)
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class Profile
{
}

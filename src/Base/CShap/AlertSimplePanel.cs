using XLua;

/// <summary>
/// 简单提示框, 显示与数据由同名 Lua 模块处理
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class AlertSimplePanel : UIPanel
{
}

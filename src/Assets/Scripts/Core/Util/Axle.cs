using XLua;

/// <summary>
/// 坐标轴
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public enum Axle {
	X,
	Y,
	Z
}

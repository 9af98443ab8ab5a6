using UnityEngine;
using XLua;

/// <summary>
/// 飘字数据, 由 TextAnimationUtil.ShowTween 传给 TextAnimationPanel.SetData
/// </summary>
[LuaCallCSharp(XLua.GenFlag.No)]
public class TextAnimationStruct
{
    public int type;
    public uint value;
    public int direction;
    public Vector3 position;
    public string uuid;
    public int addtion;
}

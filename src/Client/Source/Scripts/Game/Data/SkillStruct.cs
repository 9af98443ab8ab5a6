/*
 * Reads two skill id arrays from a Lua table, using empty arrays when a key is missing.
 * GetSkillIndexByID searches hangList and returns -1 when the id is absent.
 */
using System;
using XLua;

/// <summary>
/// 主角技能数据（DataCenter 的 Lua skillData）：普攻连段与挂机技能（技能栏顺序）。
/// </summary>
[LuaCallCSharp]
public class SkillStruct
{
    public uint[] attackList;
    public uint[] hangList;

    public SkillStruct(LuaTable table)
    {
        attackList = table.Get<uint[]>("attackList") ?? new uint[0];
        hangList = table.Get<uint[]>("hangList") ?? new uint[0];
    }

    // 技能在技能栏中的下标
    public int GetSkillIndexByID(int id)
    {
        return Array.IndexOf(hangList, (uint)id);
    }
}

// 首领血量信息（GameModule 交给 BOSS 血条面板）
[XLua.LuaCallCSharp]
public class BossHpStruct
{
    public ulong uuid;
    public int id;
    public float distance;
    /// <summary>
    /// hp and maxhp are ulong, so hp / maxhp in integer math gives 0 until hp reaches maxhp.
    /// </summary>
    public ulong hp;
    public ulong maxhp;
    public string firstLootOwnerName;
}

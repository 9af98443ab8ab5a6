/*
 * Drop object built from server creation data with 14 property slots. Role properties that do not
 * apply to drops return 0, and the drop-specific values are read from fixed slots of PROPERTYS.
 * For objectType 6, InitData also takes the name from the item config.
 */
using System;
using Proto;
public class DropStruct : RoleStruct
{
    /// <summary>
    /// Slot count passed to RoleStruct; the highest slot read here is 13, so this must stay at
    /// least 14.
    /// </summary>
    public static int DROP_PROPERTY_SIZE = 14;

    public DropStruct(tagProtoSingleObjectCreationData data) : base(data, DROP_PROPERTY_SIZE)
    {
    }

    public override Int32 level { get { return 0; } }
    public override Int32 photoId { get { return 0; } }
    public override Int32 modelId { get { return 0; } }
    public override UInt64 maxHp { get { return 0; } }
    public override UInt64 hp { get { return 0; } }
    public override UInt64 moveSpeed { get { return 0; } }
    public override UInt64 state { get { return 0; } }
    public override UInt64 summonOwner { get { return 0; } }
    public override UInt64 shield { get { return 0; } }
    public override Int32 title { get { return 0; } }
    public override UInt64 factionID { get { return 0; } }
    public override UInt64 collectTime { get { return 0; } }

    //掉落类型
    public Int32 dropType { get { return (Int32)PROPERTYS[13]; } }
    //掉落物数量
    public UInt64 amount { get { return PROPERTYS[3]; } }
    //具体参见DROP_OWNER_TYPR
    public UInt64 ownerType { get { return PROPERTYS[7]; } }
    public UInt64 owner { get { return PROPERTYS[8]; } } //保护对象，在保护时间内只能保护对象拾取
    public UInt64 disppearTime { get { return PROPERTYS[11]; } }
    public UInt64 openTime { get { return PROPERTYS[12]; } }
    protected override void InitData(tagProtoSingleObjectCreationData data)
    {
        if (data == null)
        {
            return;
        }
        base.InitData(data);
        // With null data, base initialisation is skipped entirely. For objectType 6, the name
        // comes from the item record keyed by id, and it is left unchanged when no record exists.
        if (data.objectType == 6)
        {
            ConfigItemStruct struct_item = ConfigUtil.Get<ConfigItemStruct>(id.ToString());
            if (struct_item != null)
            {
                name = struct_item.name;
            }
        }
    }
}

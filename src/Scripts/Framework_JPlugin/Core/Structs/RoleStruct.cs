/*
 * Keeps a role's server-sent values in a ulong array indexed by RolePropertyType constants, beside
 * the name, direction, move target and monster spawn details copied from creation data. The
 * creation-data constructor sizes the array and fills it through InitData, which calls Parse;
 * later pushes go through Parse alone. Typed properties read slots by index, and subclasses may
 * override them.
 */
using System;
using System.Collections.Generic;
using Proto;
using UnityEngine;

/// <summary>
/// 角色数据：服务器属性列表 PROPERTYS（下标见 RolePropertyType / PlayerPropertyType / DropPropertyType）及创建信息。
/// </summary>
[XLua.LuaCallCSharp]
public class RoleStruct
{
    /// <summary>
    /// Slot i holds property index i; its length, fixed at construction, limits which indices Parse
    /// can store.
    /// </summary>
    protected ulong[] PROPERTYS;

    public string name = string.Empty;
    public object customData;
    public int direction;
    public Vector3 moveDestPos = Vector3.zero;
    public uint bornEffectType;
    public uint monsterBornTimestamp;
    public string firstLootOwnerName = string.Empty;

    /// <summary>
    /// Runs the main constructor without data, so every slot starts at zero and the strings stay
    /// empty.
    /// </summary>
    public RoleStruct() : this(null, -1)
    {
    }

    public RoleStruct(tagProtoSingleObjectCreationData data, int propertyCount = -1)
    {
        // Example: propertyCount 40 gives 40 slots; the default -1 gives RolePropertyType.END
        // slots.
        PROPERTYS = new ulong[propertyCount < 0 ? RolePropertyType.END : propertyCount];
        InitData(data);
    }

    /// <summary>
    /// The caller's array itself becomes the storage, so later writes on either side are shared,
    /// and InitData does not run.
    /// </summary>
    public RoleStruct(String name, ulong[] propertys)
    {
        this.name = name;
        PROPERTYS = propertys;
    }

    protected virtual void InitData(tagProtoSingleObjectCreationData data)
    {
        // With no data, the zeroed slots and field defaults are kept.
        if (data == null)
        {
            return;
        }
        Parse(data.propList);
        // Object types 1 and 7 take the name from plrData; any other type takes it from
        // monsterData.
        bool isPlayer = data.objectType == 1 || data.objectType == 7;
        name = isPlayer ? data.plrData.plrName : data.monsterData.monsterName;
        // These monster fields are copied for every object type, players included.
        firstLootOwnerName = data.monsterData.firstLootOwnerName;
        bornEffectType = data.monsterData.bornEffectType;
        monsterBornTimestamp = data.monsterData.monsterBornTimestamp;
        direction = (int)data.curDirection;
        if (data.isMoving)
        {
            // Server Y goes into Unity's Z and moveDestHeight into Y: X 10, height 2, Y 5 gives
            // (10, 2, 5); when not moving the target stays zero.
            moveDestPos = new Vector3(data.moveDestPosX, data.moveDestHeight, data.moveDestPosY);
        }
    }

    /// <summary>
    /// 更新服务器推送的属性。
    /// </summary>
    public void Parse(List<tagProtoObjectSinglePropData> props)
    {
        for (int i = 0; i < props.Count; i++)
        {
            // Indices at or past the array length are dropped instead of throwing; with 30 slots,
            // index 30 is skipped.
            if (props[i].propIndex < PROPERTYS.Length)
            {
                PROPERTYS[props[i].propIndex] = props[i].propValue;
            }
        }
    }

    public UInt64 uuid { get { return PROPERTYS[RolePropertyType.GUID]; } }
    /// <summary>
    /// The Int32 cast keeps only the low 32 bits in the default unchecked context, and the id
    /// setter sign-extends, so -1 is stored as UInt64.MaxValue.
    /// </summary>
    public Int32 roleType { get { return (Int32)PROPERTYS[RolePropertyType.TYPE]; } }
    public Int32 id { get { return (Int32)PROPERTYS[RolePropertyType.ID]; } set { PROPERTYS[RolePropertyType.ID] = (UInt64)value; } }

    public virtual Int32 level { get { return (Int32)PROPERTYS[RolePropertyType.LEVEL]; } }
    public virtual Int32 photoId { get { return (Int32)PROPERTYS[RolePropertyType.PHOTO_ID]; } }
    public virtual Int32 modelId { get { return (Int32)PROPERTYS[RolePropertyType.MODEL_DISPLAY_ID]; } }
    public virtual UInt64 maxHp { get { return PROPERTYS[RolePropertyType.MAX_HP]; } }
    public virtual UInt64 hp { get { return PROPERTYS[RolePropertyType.CUR_HP]; } set { PROPERTYS[RolePropertyType.CUR_HP] = value; } }
    public virtual UInt64 moveSpeed { get { return PROPERTYS[RolePropertyType.MOVE_SPEED]; } }
    public virtual UInt64 state { get { return PROPERTYS[RolePropertyType.FIGHT_STATE]; } }
    public virtual UInt64 summonOwner { get { return PROPERTYS[RolePropertyType.SUMMON_OWNER]; } }
    public virtual UInt64 shield { get { return PROPERTYS[RolePropertyType.SHIELD_DATA]; } }
    public virtual UInt64 maxShield { get { return PROPERTYS[RolePropertyType.SHIELD_DATA]; } }
    public virtual Int32 title { get { return (Int32)PROPERTYS[RolePropertyType.MONSTER_TITLE]; } set { PROPERTYS[RolePropertyType.MONSTER_TITLE] = (UInt64)value; } }
    public virtual UInt64 factionID { get { return PROPERTYS[RolePropertyType.FACTION_ID]; } }
    public virtual UInt64 collectTime { get { return PROPERTYS[RolePropertyType.COLLECTABLE_OPEN_TIME]; } }
}

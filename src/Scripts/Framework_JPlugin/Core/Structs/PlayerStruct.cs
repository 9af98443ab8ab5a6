/*
 * Player view over a property array received from the server. Most properties read a fixed slot of
 * PROPERTYS, casting to Int32 where needed, and the appearance overrides also write back to their
 * slots. attackMode and isCavalryWar come from the attached Lua table instead. After the base
 * class has run, InitData copies the guild, mate and jump fields from the creation message.
 */
using XLua;
using Proto;
using System;
using UnityEngine;

[XLua.LuaCallCSharp]
public class PlayerStruct : DressRoleStruct
{
    /// <summary>
    /// The highest slot read below is 52, so this size must stay at least 53.
    /// </summary>
    public static int PLAYER_PROPERTY_SIZE = 53;

    public PlayerStruct() : base(null, PLAYER_PROPERTY_SIZE)
    {

    }

    public PlayerStruct(tagProtoSingleObjectCreationData data) : base(data, PLAYER_PROPERTY_SIZE)
    {
    }

    /// <summary>
    /// Passes -1 as the size and uses the caller's array as PROPERTYS, so that array must be long
    /// enough for every slot read.
    /// </summary>
    public PlayerStruct(String name, ulong[] propertys)
        : base(null, -1)
    {
        this.name = name;
        PROPERTYS = propertys;
    }

    /// <summary>
    /// Platform 20037 yields "s37·" followed by the name; a platform of 0 or below returns the bare
    /// name.
    /// </summary>
    public string platformName
    {
        get
        {
            if (platform > 0)
            {
                return "s" + platform % 10000 + "·" + name;
            }
            return name;
        }
    }
    /// <summary>
    /// The Int32 casts keep only the low 32 bits of the slot.
    /// </summary>
    public Int32 career { get { return (Int32)PROPERTYS[18]; } }
    public Int32 platform { get { return (Int32)PROPERTYS[17]; } }
    public UInt64 exp
    {
        get { return PROPERTYS[19]; }
        set { PROPERTYS[19] = value; }
    }
    public UInt64 team { get { return PROPERTYS[20]; } }
    public UInt64 gang { get { return PROPERTYS[21]; } }
    public UInt64 couple { get { return PROPERTYS[22]; } }
    /// <summary>
    /// couple packs three decimal values: for 123456, coupleGuid is 1234, marryLv is 5 and husband
    /// is 6, while 0 gives 0 for all three.
    /// </summary>
    public UInt64 coupleGuid
    {
        get
        {
            if (couple > 0)
            {
                return couple / 100;
            }
            return 0;
        }
    }
    public Int32 husband
    {
        get
        {
            if (couple > 0)
            {
                return (Int32)(couple % 10);
            }
            return 0;
        }
    }
    public Int32 marryLv
    {
        get
        {
            if (couple > 0)
            {
                return (Int32)(couple / 10 % 10);
            }
            return 0;
        }
    }
    /// <summary>
    /// Setters store the value back into its slot; a negative value wraps to a large UInt64 and
    /// reads back as the same negative number through the Int32 cast.
    /// </summary>
    public override Int32 weapon { get { return (Int32)PROPERTYS[23]; } set { PROPERTYS[23] = (UInt64)value; } }
    public override Int32 fashion { get { return (Int32)PROPERTYS[24]; } set { PROPERTYS[24] = (UInt64)value; } }
    public override Int32 wing { get { return (Int32)PROPERTYS[25]; } set { PROPERTYS[25] = (UInt64)value; } }
    public override Int32 mount { get { return (Int32)PROPERTYS[26]; } set { PROPERTYS[26] = (UInt64)value; } }
    public override Int32 title { get { return (Int32)PROPERTYS[27]; } set { PROPERTYS[27] = (UInt64)value; } }

    public override int cloak { get { return (Int32)PROPERTYS[31]; } }
    public override int clothes { get { return (Int32)PROPERTYS[32]; } }
    public override int godWeapon { get { return (Int32)PROPERTYS[40]; } }
    public override int fashionWeapon { get { return (Int32)PROPERTYS[41]; } }

    /// <summary>
    /// Optional Lua-side data; attackMode and isCavalryWar read from it and return 0 while it is
    /// null.
    /// </summary>
    public LuaTable luaTable;
    public Int32 attackMode
    {
        get
        {
            if (luaTable != null)
            {
                return luaTable.Get<int>("attackMode");
            }
            return 0;
        }
    }
    public UInt64 pkValue { get { return PROPERTYS[34]; } }
    public Int32 offline { get { return (Int32)PROPERTYS[36]; } }
    public Int32 escort { get { return (Int32)PROPERTYS[28]; } }
    public Int32 talisman { get { return (Int32)PROPERTYS[29]; } }
    public Int32 partner { get { return (Int32)PROPERTYS[30]; } }
    public Int32 partnerWing { get { return (Int32)PROPERTYS[48]; } }
    public Int32 partnerMount { get { return (Int32)PROPERTYS[49]; } }
    public Int32 partnerWeapon { get { return (Int32)PROPERTYS[50]; } }
    public Int32 partnerClock { get { return (Int32)PROPERTYS[51]; } }
    public Int32 partnerTalisman { get { return (Int32)PROPERTYS[52]; } }
    public Int32 paodan { get { return (Int32)PROPERTYS[37]; } }
    public UInt64 godcareer { get { return PROPERTYS[38]; } }
    public Int32 zzLevel { get { return (Int32)PROPERTYS[39]; } }
    public override UInt64 shield { get { return PROPERTYS[44]; } }
    public override UInt64 maxShield { get { return PROPERTYS[43]; } }
    public UInt64 angelID { get { return PROPERTYS[42]; } }
    public UInt64 fazeID { get { return PROPERTYS[45]; } }
    public UInt64 photoID { get { return PROPERTYS[46]; } }
    public UInt64 dailyShapeID { get { return PROPERTYS[47]; } }

    public Int32 isCavalryWar
    {
        get
        {
            if (luaTable != null)
            {
                return luaTable.Get<int>("isCavalryWar");
            }
            return 0;
        }
    }

    public string gangName = string.Empty;
    public string coupleName = string.Empty;

    public uint moveType;
    public uint jumpPathId;
    public ulong jumpCostTime;
    public Vector3 ctorPos;
    protected override void InitData(tagProtoSingleObjectCreationData data)
    {
        // With null data, the method returns before the base class runs, and the name strings stay
        // empty.
        if (data == null)
        {
            return;
        }
        base.InitData(data);
        gangName = data.plrData.guildName;
        coupleName = data.plrData.mateName;
        moveType = data.moveType;
        jumpPathId = data.jumpPathId;
        // For moveType 4, the server's curPosY becomes Unity z and curPosHeight becomes Unity y;
        // other move types leave jumpCostTime and ctorPos at their previous values.
        if (moveType == 4)
        {
            jumpCostTime = data.jumpCostTime;
            ctorPos = new Vector3(data.curPosX, data.curPosHeight, data.curPosY);
        }
    }
}

/*
 * Declares pooled message classes that move values between typed public fields and an indexed list
 * of ProtoField slots inherited from ProtoMessage. Each constructor sets m_field_size, calls
 * init_fields, then reset. reset stamps every slot's field_type and zeroes both the slot and the
 * matching public field. Serialize copies the public fields into their slots before calling
 * serialize_stream, and Deserialize runs reset, then unserialize_stream, then copies the slots
 * back out. Nested struct and list slots hold object references, and Dispose hands an instance
 * back to ProtoFactory under its class name, so nested objects pass between owners and the pool as
 * messages are reset and read.
 */
namespace Proto
{
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Eight scalar slots, used as the element type of the list in UserProto013006, whose reset names
/// this class in field_type_name and whose Deserialize casts list entries to it.
/// </summary>
public class tagSingleGuildApplyerInfo : ProtoMessage, System.IDisposable, IObjectInPool

{    
    /// <summary>
    /// The public fields are working copies. Serialize refreshes the slots from them right before
    /// serialize_stream, so a field set after a Serialize call takes effect only when Serialize
    /// runs again.
    /// </summary>
    public ulong applyerGuid = 0;
    public string applyerName = string.Empty;
    public uint level = 0;
    public uint career = 0;
    public int vipLevel = 0;
    public uint fightPower = 0;
    public uint applyTime = 0;
    public uint zhuanZhiLevel = 0;

    public tagSingleGuildApplyerInfo()
    {
        // m_field_size is set before init_fields and equals the number of slots that reset,
        // Serialize and Deserialize index, 0 through 7 here. Adding a field means raising this
        // count and adding matching lines at the same index in all three methods.
        m_field_size = 8;
        init_fields();
        // Running reset in the constructor stamps each slot's field_type before any Serialize or
        // Deserialize call reads the slots.
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        // Each block sets the slot type, zeroes the slot and copies that zero into the public
        // field, so slot and field agree once reset returns.
        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.applyerGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_STRING;
        // Strings reset to string.Empty, not null, so a freshly reset message never holds a null
        // name.
        field.string_value = string.Empty;
        this.applyerName = field.string_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.level = field.uint32_value;

        field = m_field_list[3];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.career = field.uint32_value;

        field = m_field_list[4];
        // vipLevel is the only signed slot in this class. Serialize and Deserialize use
        // int32_value for it to match the TYPE_INT32 stamped here, while the other 32-bit slots
        // use uint32_value.
        field.field_type = (int)ProtoType.TYPE_INT32;
        field.int32_value = 0;
        this.vipLevel = field.int32_value;

        field = m_field_list[5];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.fightPower = field.uint32_value;

        field = m_field_list[6];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.applyTime = field.uint32_value;

        field = m_field_list[7];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.zhuanZhiLevel = field.uint32_value;
    }

    public void Dispose()
    {
        // Returns the instance to ProtoFactory instead of discarding it. Dispose does not reset
        // the object. The string must match the name used with create_instance and in
        // field_type_name, and UserProto013006 uses this exact name for its list elements.
        ProtoFactory.Instance().recycle_instance("tagSingleGuildApplyerInfo", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        // All slots are filled before serialize_stream is called. A slot written after that call
        // would not affect the output of this Serialize.
        m_field_list[0].uint64_value = this.applyerGuid;
        m_field_list[1].string_value = this.applyerName;
        m_field_list[2].uint32_value = this.level;
        m_field_list[3].uint32_value = this.career;
        m_field_list[4].int32_value = this.vipLevel;
        m_field_list[5].uint32_value = this.fightPower;
        m_field_list[6].uint32_value = this.applyTime;
        m_field_list[7].uint32_value = this.zhuanZhiLevel;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset runs first, so any slot that unserialize_stream leaves untouched reads back as
        // zero or empty rather than as a value from the previous message.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        // Values are copied out by the same indices Serialize wrote them to. Index and value
        // member must stay in step across reset, Serialize and Deserialize.
        field = m_field_list[0];
        this.applyerGuid = field.uint64_value;

        field = m_field_list[1];
        this.applyerName = field.string_value;

        field = m_field_list[2];
        this.level = field.uint32_value;

        field = m_field_list[3];
        this.career = field.uint32_value;

        field = m_field_list[4];
        this.vipLevel = field.int32_value;

        field = m_field_list[5];
        this.fightPower = field.uint32_value;

        field = m_field_list[6];
        this.applyTime = field.uint32_value;

        field = m_field_list[7];
        this.zhuanZhiLevel = field.uint32_value;

    }

};

/// <summary>
/// Carries opType, deletedApplyerGuid and a list slot of tagSingleGuildApplyerInfo entries.
/// </summary>
public class UserProto013006 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public uint opType = 0;
    public ulong deletedApplyerGuid = 0;
    /// <summary>
    /// The message owns this list's entries. reset disposes every element back to the pool, so an
    /// entry must not stay referenced elsewhere once the next reset or Deserialize runs.
    /// </summary>
    public List<tagSingleGuildApplyerInfo > applyerInfoList = new List<tagSingleGuildApplyerInfo >();

    public UserProto013006()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.opType = field.uint32_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.deletedApplyerGuid = field.uint64_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_LIST;
        // For a list slot, field_type_name names the element class. It matches the pool name used
        // by tagSingleGuildApplyerInfo.Dispose.
        field.field_type_name = "tagSingleGuildApplyerInfo";
       
        // Each element goes back to the pool before the list is cleared. For example, three
        // entries give three Dispose calls and leave Count at 0. An empty list skips the loop.
        if(this.applyerInfoList != null && this.applyerInfoList.Count>0)
        {
            for(int i=0;i< this.applyerInfoList.Count;++i)
            {
                this.applyerInfoList[i].Dispose();
            }
            this.applyerInfoList.Clear();
        }
        
        // On the first reset the slot takes applyerInfoList itself. If the slot already holds a
        // list, that list is cleared instead. Deserialize sets the slot to null after reading, so
        // the next reset reattaches applyerInfoList.
        if(field.object_value == null)
        {
            field.object_value = this.applyerInfoList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }        
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013006", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint32_value = this.opType;
        m_field_list[1].uint64_value = this.deletedApplyerGuid;
        // Only the reference is stored in the slot; no copy of the list is made.
        m_field_list[2].object_value = this.applyerInfoList;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList listTemp = null;

        field = m_field_list[0];
        this.opType = field.uint32_value;

        field = m_field_list[1];
        this.deletedApplyerGuid = field.uint64_value;

        field = m_field_list[2];
        // The slot's list is taken and the slot is emptied. This way the next reset reattaches
        // applyerInfoList rather than clearing the list just read.
        listTemp = field.object_value as IList;
        field.object_value = null;
        

        // Entries move into applyerInfoList, which reset has just emptied, and the temporary list
        // is then cleared so it no longer references them. An entry that is not a
        // tagSingleGuildApplyerInfo is added as null because of the as cast. A null slot value
        // leaves applyerInfoList empty.
        if (listTemp != null)
        {
            for(global::System.Int32 i=0;i<listTemp.Count;++i)
            {                
                this.applyerInfoList.Add(listTemp[i] as tagSingleGuildApplyerInfo);                
            }
            listTemp.Clear();
        }

    }

};

/// <summary>
/// Has no slots: m_field_size is 0, reset sets nothing, and Serialize and Deserialize only make the
/// base stream calls.
/// </summary>
public class UserProto013007 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public UserProto013007()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013007", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

    }

};

/// <summary>
/// Single-slot struct held in slot 4 of tagSingleGuildLogData. Its layout is the same as
/// tagGuildLogEquipExchangeDetail; the two differ only in the pool name passed to recycle_instance.
/// </summary>
public class tagGuildLogEquipDonateDetail : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public uint itemID = 0;

    public tagGuildLogEquipDonateDetail()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.itemID = field.uint32_value;
    }

    public void Dispose()
    {
        // This name must match the one tagSingleGuildLogData passes to create_instance and sets as
        // field_type_name for slot 4.
        ProtoFactory.Instance().recycle_instance("tagGuildLogEquipDonateDetail", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint32_value = this.itemID;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.itemID = field.uint32_value;

    }

};

/// <summary>
/// Same single-slot layout as tagGuildLogEquipDonateDetail. It fills slot 5 of
/// tagSingleGuildLogData.
/// </summary>
public class tagGuildLogEquipExchangeDetail : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public uint itemID = 0;

    public tagGuildLogEquipExchangeDetail()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.itemID = field.uint32_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("tagGuildLogEquipExchangeDetail", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint32_value = this.itemID;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.itemID = field.uint32_value;

    }

};

/// <summary>
/// Four scalar slots plus two nested struct slots. This is the element type of the list in
/// UserProto013008.
/// </summary>
public class tagSingleGuildLogData : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong operatorGuid = 0;
    public uint logTime = 0;
    public uint opType = 0;
    /// <summary>
    /// Field initializers take both nested objects from the pool before the constructor body runs.
    /// The constructor's reset therefore finds them non-null and resets them instead of creating
    /// new ones.
    /// </summary>
    public tagGuildLogEquipDonateDetail equipDonateLog = ProtoFactory.Instance().create_instance("tagGuildLogEquipDonateDetail") as tagGuildLogEquipDonateDetail;
    public tagGuildLogEquipExchangeDetail equipExchangeLog = ProtoFactory.Instance().create_instance("tagGuildLogEquipExchangeDetail") as tagGuildLogEquipExchangeDetail;
    /// <summary>
    /// Declared last but stored in slot 1. Slot indices, not declaration order, decide where each
    /// value sits in m_field_list, and Serialize and Deserialize follow those indices.
    /// </summary>
    public string operatorName = string.Empty;

    public tagSingleGuildLogData()
    {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.operatorGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.operatorName = field.string_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.logTime = field.uint32_value;

        field = m_field_list[3];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.opType = field.uint32_value;

        field = m_field_list[4];
        // A struct slot holds a reference to the nested object. An existing object is reset in
        // place. A null one, which Deserialize leaves behind when the slot held no matching
        // object, is replaced from the pool. Either way the slot then references the same object
        // as the field.
        field.field_type = (int)ProtoType.TYPE_STRUCT;
        field.field_type_name = "tagGuildLogEquipDonateDetail";        
        if(this.equipDonateLog != null)
        {
            this.equipDonateLog.reset();
        }
        else
        {
            this.equipDonateLog = ProtoFactory.Instance().create_instance("tagGuildLogEquipDonateDetail") as tagGuildLogEquipDonateDetail;
        }        
        field.object_value = this.equipDonateLog;

        field = m_field_list[5];
        field.field_type = (int)ProtoType.TYPE_STRUCT;
        field.field_type_name = "tagGuildLogEquipExchangeDetail";        
        if(this.equipExchangeLog != null)
        {
            this.equipExchangeLog.reset();
        }
        else
        {
            this.equipExchangeLog = ProtoFactory.Instance().create_instance("tagGuildLogEquipExchangeDetail") as tagGuildLogEquipExchangeDetail;
        }        
        field.object_value = this.equipExchangeLog;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("tagSingleGuildLogData", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.operatorGuid;
        m_field_list[1].string_value = this.operatorName;
        m_field_list[2].uint32_value = this.logTime;
        m_field_list[3].uint32_value = this.opType;
        // Only references are placed in the nested slots. This method does not copy the nested
        // objects or write their fields itself.
        m_field_list[4].object_value = this.equipDonateLog;
        m_field_list[5].object_value = this.equipExchangeLog;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.operatorGuid = field.uint64_value;

        field = m_field_list[1];
        this.operatorName = field.string_value;

        field = m_field_list[2];
        this.logTime = field.uint32_value;

        field = m_field_list[3];
        this.opType = field.uint32_value;

        field = m_field_list[4];
        // If the stream step left a different object in the slot, the old nested object is
        // disposed back to the pool before being replaced. If the slot still holds the same
        // object, nothing is disposed, since this message keeps using it.
        if(this.equipDonateLog != null && this.equipDonateLog != field.object_value)        {
            this.equipDonateLog.Dispose();
        }
        // The as cast yields null when the slot value is null or of another type, leaving
        // equipDonateLog null until the next reset replaces it. Clearing the slot means only the
        // field references the nested object afterwards.
        this.equipDonateLog = field.object_value as tagGuildLogEquipDonateDetail;
        field.object_value = null;


        field = m_field_list[5];
        // Same hand-over of the nested object as for slot 4: the old object is disposed only when
        // a different one arrived.
        if(this.equipExchangeLog != null && this.equipExchangeLog != field.object_value)        {
            this.equipExchangeLog.Dispose();
        }
        this.equipExchangeLog = field.object_value as tagGuildLogEquipExchangeDetail;
        field.object_value = null;

    }

};

/// <summary>
/// Carries opType and a list of tagSingleGuildLogData. The list handling follows UserProto013006:
/// reset empties the list, and Deserialize moves the read entries in.
/// </summary>
public class UserProto013008 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public uint opType = 0;
    public List<tagSingleGuildLogData > logList = new List<tagSingleGuildLogData >();

    public UserProto013008()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.opType = field.uint32_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_LIST;
        field.field_type_name = "tagSingleGuildLogData";
       
        // Disposing a log entry returns only that entry to the pool. Its nested donate and
        // exchange objects stay attached to it and are reset whenever that entry's reset runs.
        if(this.logList != null && this.logList.Count>0)
        {
            for(int i=0;i< this.logList.Count;++i)
            {
                this.logList[i].Dispose();
            }
            this.logList.Clear();
        }
        
        if(field.object_value == null)
        {
            field.object_value = this.logList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }        
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013008", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint32_value = this.opType;
        m_field_list[1].object_value = this.logList;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList listTemp = null;

        field = m_field_list[0];
        this.opType = field.uint32_value;

        field = m_field_list[1];
        // The slot is taken and cleared for the same reason as in UserProto013006.Deserialize, so
        // the next reset reattaches logList.
        listTemp = field.object_value as IList;
        field.object_value = null;
        

        if (listTemp != null)
        {
            for(global::System.Int32 i=0;i<listTemp.Count;++i)
            {                
                // An entry of another type is added as null through the as cast.
                this.logList.Add(listTemp[i] as tagSingleGuildLogData);                
            }
            listTemp.Clear();
        }

    }

};

/// <summary>
/// Has no slots; it shares the empty pattern of UserProto013007 and differs only in its pool name.
/// </summary>
public class UserProto013009 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public UserProto013009()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013009", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

    }

};

/// <summary>
/// Eleven scalar slots, nested as slot 0 of UserProto013010.
/// </summary>
public class tagSingleGuildBaseInfo : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong guildGuid = 0;
    public string guildName = string.Empty;
    public string guildPlacard = string.Empty;
    public uint level = 0;
    public ulong leaderGuid = 0;
    public string leaderName = string.Empty;
    public uint memberCount = 0;
    /// <summary>
    /// fightPower here is a 64-bit slot read from uint64_value. enterMinFightPower, and the
    /// fightPower slots of tagSingleGuildApplyerInfo and tagSingleGuildMemberInfo, are 32-bit. Only
    /// this one can hold a value above 4294967295.
    /// </summary>
    public ulong fightPower = 0;
    public uint enterMinFightPower = 0;
    public uint createdUnixTime = 0;
    public uint guildWarGrade = 0;

    public tagSingleGuildBaseInfo()
    {
        m_field_size = 11;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.guildGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.guildName = field.string_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.guildPlacard = field.string_value;

        field = m_field_list[3];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.level = field.uint32_value;

        field = m_field_list[4];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.leaderGuid = field.uint64_value;

        field = m_field_list[5];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.leaderName = field.string_value;

        field = m_field_list[6];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.memberCount = field.uint32_value;

        field = m_field_list[7];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.fightPower = field.uint64_value;

        field = m_field_list[8];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.enterMinFightPower = field.uint32_value;

        field = m_field_list[9];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.createdUnixTime = field.uint32_value;

        field = m_field_list[10];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.guildWarGrade = field.uint32_value;
    }

    public void Dispose()
    {
        // This name must match the one UserProto013010 passes to create_instance and sets as
        // field_type_name for slot 0.
        ProtoFactory.Instance().recycle_instance("tagSingleGuildBaseInfo", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.guildGuid;
        m_field_list[1].string_value = this.guildName;
        m_field_list[2].string_value = this.guildPlacard;
        m_field_list[3].uint32_value = this.level;
        m_field_list[4].uint64_value = this.leaderGuid;
        m_field_list[5].string_value = this.leaderName;
        m_field_list[6].uint32_value = this.memberCount;
        m_field_list[7].uint64_value = this.fightPower;
        m_field_list[8].uint32_value = this.enterMinFightPower;
        m_field_list[9].uint32_value = this.createdUnixTime;
        m_field_list[10].uint32_value = this.guildWarGrade;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.guildGuid = field.uint64_value;

        field = m_field_list[1];
        this.guildName = field.string_value;

        field = m_field_list[2];
        this.guildPlacard = field.string_value;

        field = m_field_list[3];
        this.level = field.uint32_value;

        field = m_field_list[4];
        this.leaderGuid = field.uint64_value;

        field = m_field_list[5];
        this.leaderName = field.string_value;

        field = m_field_list[6];
        this.memberCount = field.uint32_value;

        field = m_field_list[7];
        this.fightPower = field.uint64_value;

        field = m_field_list[8];
        this.enterMinFightPower = field.uint32_value;

        field = m_field_list[9];
        this.createdUnixTime = field.uint32_value;

        field = m_field_list[10];
        this.guildWarGrade = field.uint32_value;

    }

};

/// <summary>
/// Holds one nested tagSingleGuildBaseInfo slot followed by nine scalar slots, two of them
/// booleans.
/// </summary>
public class UserProto013010 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    /// <summary>
    /// The initializer takes this object from the pool, so the constructor's reset only resets it.
    /// </summary>
    public tagSingleGuildBaseInfo guildInfo = ProtoFactory.Instance().create_instance("tagSingleGuildBaseInfo") as tagSingleGuildBaseInfo;
    public uint guildCurExp = 0;
    public uint guildCurRank = 0;
    public uint playerSelfRank = 0;
    public uint playerSelfOffer = 0;
    public bool autoAccept = false;
    public uint autoAcceptMinFightPower = 0;
    public bool autoReject = false;
    public uint autoRejectMaxFightPower = 0;
    public uint joinGuildTime = 0;

    public UserProto013010()
    {
        m_field_size = 10;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_STRUCT;
        field.field_type_name = "tagSingleGuildBaseInfo";        
        if(this.guildInfo != null)
        {
            this.guildInfo.reset();
        }
        else
        {
            this.guildInfo = ProtoFactory.Instance().create_instance("tagSingleGuildBaseInfo") as tagSingleGuildBaseInfo;
        }        
        field.object_value = this.guildInfo;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.guildCurExp = field.uint32_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.guildCurRank = field.uint32_value;

        field = m_field_list[3];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.playerSelfRank = field.uint32_value;

        field = m_field_list[4];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.playerSelfOffer = field.uint32_value;

        field = m_field_list[5];
        // TYPE_BOOL slots keep their value in int32_value. reset stores 0 there, which maps to
        // false.
        field.field_type = (int)ProtoType.TYPE_BOOL;
        field.int32_value = 0;
        this.autoAccept = (field.int32_value == 0)?false:true;

        field = m_field_list[6];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.autoAcceptMinFightPower = field.uint32_value;

        field = m_field_list[7];
        field.field_type = (int)ProtoType.TYPE_BOOL;
        field.int32_value = 0;
        this.autoReject = (field.int32_value == 0)?false:true;

        field = m_field_list[8];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.autoRejectMaxFightPower = field.uint32_value;

        field = m_field_list[9];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.joinGuildTime = field.uint32_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013010", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].object_value = this.guildInfo;
        m_field_list[1].uint32_value = this.guildCurExp;
        m_field_list[2].uint32_value = this.guildCurRank;
        m_field_list[3].uint32_value = this.playerSelfRank;
        m_field_list[4].uint32_value = this.playerSelfOffer;
        // A bool is written as 1 for true and 0 for false.
        m_field_list[5].int32_value = this.autoAccept ? 1 : 0;
        m_field_list[6].uint32_value = this.autoAcceptMinFightPower;
        m_field_list[7].int32_value = this.autoReject ? 1 : 0;
        m_field_list[8].uint32_value = this.autoRejectMaxFightPower;
        m_field_list[9].uint32_value = this.joinGuildTime;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        // The old guildInfo is disposed only when the stream step placed a different object in the
        // slot. The same object is kept without disposing it.
        if(this.guildInfo != null && this.guildInfo != field.object_value)        {
            this.guildInfo.Dispose();
        }
        // If the slot held no tagSingleGuildBaseInfo, guildInfo becomes null, and reset takes a
        // new one from the pool on the next reset or Deserialize.
        this.guildInfo = field.object_value as tagSingleGuildBaseInfo;
        field.object_value = null;


        field = m_field_list[1];
        this.guildCurExp = field.uint32_value;

        field = m_field_list[2];
        this.guildCurRank = field.uint32_value;

        field = m_field_list[3];
        this.playerSelfRank = field.uint32_value;

        field = m_field_list[4];
        this.playerSelfOffer = field.uint32_value;

        field = m_field_list[5];
        // Any nonzero int32_value reads as true, so 1 and 2 both give true and only 0 gives false.
        this.autoAccept = (field.int32_value == 0)?false:true;

        field = m_field_list[6];
        this.autoAcceptMinFightPower = field.uint32_value;

        field = m_field_list[7];
        this.autoReject = (field.int32_value == 0)?false:true;

        field = m_field_list[8];
        this.autoRejectMaxFightPower = field.uint32_value;

        field = m_field_list[9];
        this.joinGuildTime = field.uint32_value;

    }

};

/// <summary>
/// Has no slots; same empty pattern as UserProto013007.
/// </summary>
public class UserProto013011 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public UserProto013011()
    {
        m_field_size = 0;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013011", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

    }

};

/// <summary>
/// Twelve scalar slots, used as the element type of the list in UserProto013012.
/// </summary>
public class tagSingleGuildMemberInfo : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong plrGuid = 0;
    public string plrName = string.Empty;
    public uint career = 0;
    public uint level = 0;
    public uint guildRank = 0;
    public uint fightPower = 0;
    public bool onlineFlag = false;
    public uint lastOnlineTime = 0;
    public int vipLevel = 0;
    public uint guildOffer = 0;
    public uint zhuanZhiLevel = 0;
    public ulong photoID = 0;

    public tagSingleGuildMemberInfo()
    {
        m_field_size = 12;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.plrGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.plrName = field.string_value;

        field = m_field_list[2];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.career = field.uint32_value;

        field = m_field_list[3];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.level = field.uint32_value;

        field = m_field_list[4];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.guildRank = field.uint32_value;

        field = m_field_list[5];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.fightPower = field.uint32_value;

        field = m_field_list[6];
        // onlineFlag uses the same int32 mapping as the other bool slots: 0 is false, anything
        // else is true.
        field.field_type = (int)ProtoType.TYPE_BOOL;
        field.int32_value = 0;
        this.onlineFlag = (field.int32_value == 0)?false:true;

        field = m_field_list[7];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.lastOnlineTime = field.uint32_value;

        field = m_field_list[8];
        // vipLevel sits at slot 8 here but at slot 4 in tagSingleGuildApplyerInfo. Each class
        // keeps its own slot order.
        field.field_type = (int)ProtoType.TYPE_INT32;
        field.int32_value = 0;
        this.vipLevel = field.int32_value;

        field = m_field_list[9];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.guildOffer = field.uint32_value;

        field = m_field_list[10];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.zhuanZhiLevel = field.uint32_value;

        field = m_field_list[11];
        // photoID is a 64-bit slot and is read and written through uint64_value.
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.photoID = field.uint64_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("tagSingleGuildMemberInfo", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.plrGuid;
        m_field_list[1].string_value = this.plrName;
        m_field_list[2].uint32_value = this.career;
        m_field_list[3].uint32_value = this.level;
        m_field_list[4].uint32_value = this.guildRank;
        m_field_list[5].uint32_value = this.fightPower;
        m_field_list[6].int32_value = this.onlineFlag ? 1 : 0;
        m_field_list[7].uint32_value = this.lastOnlineTime;
        m_field_list[8].int32_value = this.vipLevel;
        m_field_list[9].uint32_value = this.guildOffer;
        m_field_list[10].uint32_value = this.zhuanZhiLevel;
        m_field_list[11].uint64_value = this.photoID;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.plrGuid = field.uint64_value;

        field = m_field_list[1];
        this.plrName = field.string_value;

        field = m_field_list[2];
        this.career = field.uint32_value;

        field = m_field_list[3];
        this.level = field.uint32_value;

        field = m_field_list[4];
        this.guildRank = field.uint32_value;

        field = m_field_list[5];
        this.fightPower = field.uint32_value;

        field = m_field_list[6];
        this.onlineFlag = (field.int32_value == 0)?false:true;

        field = m_field_list[7];
        this.lastOnlineTime = field.uint32_value;

        field = m_field_list[8];
        this.vipLevel = field.int32_value;

        field = m_field_list[9];
        this.guildOffer = field.uint32_value;

        field = m_field_list[10];
        this.zhuanZhiLevel = field.uint32_value;

        field = m_field_list[11];
        this.photoID = field.uint64_value;

    }

};

/// <summary>
/// Carries only a list slot of tagSingleGuildMemberInfo entries.
/// </summary>
public class UserProto013012 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public List<tagSingleGuildMemberInfo > memberList = new List<tagSingleGuildMemberInfo >();

    public UserProto013012()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_LIST;
        field.field_type_name = "tagSingleGuildMemberInfo";
       
        // Every member entry goes back to the pool before the list is cleared, so references held
        // elsewhere to old entries must not be used afterwards.
        if(this.memberList != null && this.memberList.Count>0)
        {
            for(int i=0;i< this.memberList.Count;++i)
            {
                this.memberList[i].Dispose();
            }
            this.memberList.Clear();
        }
        
        if(field.object_value == null)
        {
            field.object_value = this.memberList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }        
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013012", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].object_value = this.memberList;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList listTemp = null;

        field = m_field_list[0];
        // The slot's list is taken and the slot emptied, so the next reset reattaches memberList
        // instead of clearing the list just read.
        listTemp = field.object_value as IList;
        field.object_value = null;
        

        // Entries move into memberList in slot order, and the temporary list is then cleared. A
        // null slot value leaves memberList empty.
        if (listTemp != null)
        {
            for(global::System.Int32 i=0;i<listTemp.Count;++i)
            {                
                this.memberList.Add(listTemp[i] as tagSingleGuildMemberInfo);                
            }
            listTemp.Clear();
        }

    }

};

/// <summary>
/// Two slots: a 64-bit guid and a string that reset sets to string.Empty.
/// </summary>
public class UserProto013013 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong targetPlayerGuid = 0;
    public string targetPlayerName = string.Empty;

    public UserProto013013()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.targetPlayerGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_STRING;
        field.string_value = string.Empty;
        this.targetPlayerName = field.string_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013013", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.targetPlayerGuid;
        m_field_list[1].string_value = this.targetPlayerName;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.targetPlayerGuid = field.uint64_value;

        field = m_field_list[1];
        this.targetPlayerName = field.string_value;

    }

};

/// <summary>
/// One 32-bit slot, set to 0 by reset.
/// </summary>
public class UserProto013014 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public uint inviteResult = 0;

    public UserProto013014()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.inviteResult = field.uint32_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013014", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint32_value = this.inviteResult;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.inviteResult = field.uint32_value;

    }

};

/// <summary>
/// Two slots, memberGuid and newRank. Its layout is the same as UserProto013016; only the pool name
/// passed in Dispose differs.
/// </summary>
public class UserProto013015 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong memberGuid = 0;
    public uint newRank = 0;

    public UserProto013015()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.memberGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.newRank = field.uint32_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013015", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.memberGuid;
        m_field_list[1].uint32_value = this.newRank;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.memberGuid = field.uint64_value;

        field = m_field_list[1];
        this.newRank = field.uint32_value;

    }

};

/// <summary>
/// Same slot layout as UserProto013015, pooled under its own name.
/// </summary>
public class UserProto013016 : ProtoMessage, System.IDisposable, IObjectInPool

{    
    public ulong memberGuid = 0;
    public uint newRank = 0;

    public UserProto013016()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = null;

        field = m_field_list[0];
        field.field_type = (int)ProtoType.TYPE_UINT64;
        field.uint64_value = 0;
        this.memberGuid = field.uint64_value;

        field = m_field_list[1];
        field.field_type = (int)ProtoType.TYPE_UINT32;
        field.uint32_value = 0;
        this.newRank = field.uint32_value;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance("UserProto013016", this);
    }        

    public override void Serialize(ProtoWriterStream stream)
    {            
        m_field_list[0].uint64_value = this.memberGuid;
        m_field_list[1].uint32_value = this.newRank;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset before unserialize_stream makes any slot the stream leaves untouched read back as
        // 0.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        this.memberGuid = field.uint64_value;

        field = m_field_list[1];
        this.newRank = field.uint32_value;

    }

};


}

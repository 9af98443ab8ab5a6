/*
 * Defines a message that carries four uint values, two lists of damage entries and a final uint,
 * along with the two pooled entry classes those lists hold. Each class mirrors its public fields
 * into numbered ProtoField slots in m_field_list. Serialize copies the fields into their slots and
 * then calls serialize_stream. Deserialize resets, calls unserialize_stream and copies the slots
 * back into the fields. The list slots hold IList objects of entries: reset disposes old entries
 * back to ProtoFactory, and Deserialize moves decoded entries into the typed lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
/// <summary>
/// Entry type for slot 4 of UserProto010024: slot 0 holds plrGuid, slot 1 plrName and slot 2
/// hurtValue, and Serialize and Deserialize pair each field with that same index.
/// </summary>
public class tagPlayerToMonsterHurtedData : ProtoMessage, System.IDisposable, IObjectInPool {
    public ulong plrGuid;
    public string plrName = string.Empty;
    public uint hurtValue;
    public tagPlayerToMonsterHurtedData()
    {
        // The slot count is set before init_fields and must cover every index reset touches (0 to
        // 2 here). Reset then gives each slot its type code and zero value, so a new instance
        // starts with guid 0, an empty name and value 0.
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        plrGuid = 0;
        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = string.Empty;
        plrName = string.Empty;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        hurtValue = 0;
    }


    public void Dispose()
    {
        // Hands this instance back to the ProtoFactory pool under its type name. Nothing here
        // clears the fields, so the caller must not keep using the object after disposing it.
        ProtoFactory.Instance().recycle_instance<tagPlayerToMonsterHurtedData>("tagPlayerToMonsterHurtedData", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint64_value = plrGuid;
        m_field_list[1].string_value = plrName;
        m_field_list[2].uint32_value = hurtValue;
        serialize_stream(stream);
    }

    /// <summary>
    /// Deserialize the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param>
    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first keeps a pooled instance from carrying values over from its last use. A
        // slot that unserialize_stream leaves unset keeps reset's zero or empty string.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        plrGuid = field.uint64_value;
        field = m_field_list[1];
        plrName = field.string_value;
        field = m_field_list[2];
        hurtValue = field.uint32_value;
    }

}//end of class tagPlayerToMonsterHurtedData

/// <summary>
/// Guild counterpart of the player entry with the same three-slot layout (guildGuid, guildName,
/// hurtValue); it fills slot 5 of UserProto010024.
/// </summary>
public class tagGuildToMonsterHurtedData : ProtoMessage, System.IDisposable, IObjectInPool {
    public ulong guildGuid;
    public string guildName = string.Empty;
    public uint hurtValue;
    public tagGuildToMonsterHurtedData()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        guildGuid = 0;
        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = string.Empty;
        guildName = string.Empty;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        hurtValue = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<tagGuildToMonsterHurtedData>("tagGuildToMonsterHurtedData", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint64_value = guildGuid;
        m_field_list[1].string_value = guildName;
        m_field_list[2].uint32_value = hurtValue;
        serialize_stream(stream);
    }

    /// <summary>
    /// Deserialize the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        guildGuid = field.uint64_value;
        field = m_field_list[1];
        guildName = field.string_value;
        field = m_field_list[2];
        hurtValue = field.uint32_value;
    }

}//end of class tagGuildToMonsterHurtedData

/// <summary>
/// Slots 0 to 3 hold monsterProtoID, maxHP, curHP and nextRefreshTime, slots 4 and 5 the two entry
/// lists, and slot 6 selfHurtValue, which accounts for the seven slots set in the constructor.
/// </summary>
public class UserProto010024 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint monsterProtoID;
    public uint maxHP;
    public uint curHP;
    public uint nextRefreshTime;
    public List<tagPlayerToMonsterHurtedData > hurtList = new List<tagPlayerToMonsterHurtedData>();
    public List<tagGuildToMonsterHurtedData > guildHurtList = new List<tagGuildToMonsterHurtedData>();
    public uint selfHurtValue;
    public UserProto010024()
    {
        m_field_size = 7;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        monsterProtoID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        maxHP = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        curHP = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        nextRefreshTime = 0;
        field = m_field_list[4];
        field.field_type = 108;
        field.field_type_name = "tagPlayerToMonsterHurtedData";
        // Each entry is disposed back to the factory before the list is cleared, so entries from
        // the previous use return to the pool instead of being dropped.
        if (hurtList != null && hurtList.Count > 0)
        {
            for(int cur = 0 ; cur < hurtList.Count; cur++)
            {
                hurtList[cur].Dispose();
            }
            hurtList.Clear();
        }
        // A null object_value means the slot was detached, as Deserialize does, or was never
        // bound, so it is pointed at hurtList; otherwise the list the slot still holds is emptied.
        if (field.object_value == null)
        {
            field.object_value = hurtList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }
        field = m_field_list[5];
        field.field_type = 108;
        field.field_type_name = "tagGuildToMonsterHurtedData";
        if (guildHurtList != null && guildHurtList.Count > 0)
        {
            for(int cur = 0 ; cur < guildHurtList.Count; cur++)
            {
                guildHurtList[cur].Dispose();
            }
            guildHurtList.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = guildHurtList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }
        field = m_field_list[6];
        field.field_type = 3;
        field.uint32_value = 0;
        selfHurtValue = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010024>("UserProto010024", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = monsterProtoID;
        m_field_list[1].uint32_value = maxHP;
        m_field_list[2].uint32_value = curHP;
        m_field_list[3].uint32_value = nextRefreshTime;
        // The list slots are rebound to the current member lists, because Deserialize leaves them
        // null and the public list fields may have been replaced.
        m_field_list[4].object_value = hurtList;
        m_field_list[5].object_value = guildHurtList;
        m_field_list[6].uint32_value = selfHurtValue;
        serialize_stream(stream);
    }

    /// <summary>
    /// Deserialize the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList tmp_list = null;
        field = m_field_list[0];
        monsterProtoID = field.uint32_value;
        field = m_field_list[1];
        maxHP = field.uint32_value;
        field = m_field_list[2];
        curHP = field.uint32_value;
        field = m_field_list[3];
        nextRefreshTime = field.uint32_value;
        field = m_field_list[4];
        // The list that unserialize_stream left in slot 4 is taken and the slot is set to null, so
        // the next reset rebinds the slot to hurtList.
        tmp_list = field.object_value as IList;
        field.object_value = null;
        if (tmp_list != null)
        {
            // The count is read once before the loop, and each element is cast with as, so an
            // element of another type is added as null rather than throwing. A decoded list of
            // three entries adds three items to hurtList, which reset left empty.
            int count = tmp_list.Count;
            for(int cur = 0; cur < count; cur++)
            {
                hurtList.Add(tmp_list[cur] as tagPlayerToMonsterHurtedData);
            }
            // Clearing the decoded list drops its references to the copied entries, which the next
            // reset disposes through hurtList.
            tmp_list.Clear();
        }
        // Same transfer as slot 4, this time moving guild entries into guildHurtList.
        field = m_field_list[5];
        tmp_list = field.object_value as IList;
        field.object_value = null;
        if (tmp_list != null)
        {
            int count = tmp_list.Count;
            for(int cur = 0; cur < count; cur++)
            {
                guildHurtList.Add(tmp_list[cur] as tagGuildToMonsterHurtedData);
            }
            tmp_list.Clear();
        }
        field = m_field_list[6];
        selfHurtValue = field.uint32_value;
    }

}//end of class UserProto010024

}//end of namespace

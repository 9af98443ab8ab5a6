/*
 * Defines a message with a uint in slot 0, a list of tagBossKilledInfo entries in slot 1 and a
 * uint in slot 2. Each entry has five slots of its own: two uints, a 64-bit guid, a name string
 * and another uint. Entries are pooled through ProtoFactory: reset disposes the old ones before
 * clearing the list, and Deserialize copies decoded entries out of the slot's list into
 * bossDataList, then detaches the slot. Serialize rebinds the slot to bossDataList before calling
 * serialize_stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
/// <summary>
/// Slot 0 holds bossID, 1 nextRefreshTime, 2 lastBossKillerGuid (the only 64-bit value), 3
/// lastBossKillerName and 4 bossKilledTime; Serialize and Deserialize pair each field with the same
/// index.
/// </summary>
public class tagBossKilledInfo : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint bossID;
    public uint nextRefreshTime;
    public ulong lastBossKillerGuid;
    public string lastBossKillerName = string.Empty;
    public uint bossKilledTime;
    public tagBossKilledInfo()
    {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        bossID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        nextRefreshTime = 0;
        field = m_field_list[2];
        field.field_type = 4;
        field.uint64_value = 0;
        lastBossKillerGuid = 0;
        field = m_field_list[3];
        field.field_type = 7;
        field.string_value = string.Empty;
        lastBossKillerName = string.Empty;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        bossKilledTime = 0;
    }


    /// <summary>
    /// This only returns the entry to the pool. UserProto010018.reset calls it for every entry in
    /// bossDataList, so an entry must not be shared with another list that is still in use.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<tagBossKilledInfo>("tagBossKilledInfo", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = bossID;
        m_field_list[1].uint32_value = nextRefreshTime;
        m_field_list[2].uint64_value = lastBossKillerGuid;
        m_field_list[3].string_value = lastBossKillerName;
        m_field_list[4].uint32_value = bossKilledTime;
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
        bossID = field.uint32_value;
        field = m_field_list[1];
        nextRefreshTime = field.uint32_value;
        field = m_field_list[2];
        lastBossKillerGuid = field.uint64_value;
        field = m_field_list[3];
        lastBossKillerName = field.string_value;
        field = m_field_list[4];
        bossKilledTime = field.uint32_value;
    }

}//end of class tagBossKilledInfo

public class UserProto010018 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint bossPanelType;
    public List<tagBossKilledInfo > bossDataList = new List<tagBossKilledInfo>();
    public uint worldBossDataType;
    public UserProto010018()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        bossPanelType = 0;
        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "tagBossKilledInfo";
        // Entries are disposed one by one before Clear, so they go back to ProtoFactory instead of
        // being dropped.
        if (bossDataList != null && bossDataList.Count > 0)
        {
            for(int cur = 0 ; cur < bossDataList.Count; cur++)
            {
                bossDataList[cur].Dispose();
            }
            bossDataList.Clear();
        }
        // A null slot, as left by Deserialize, is rebound to bossDataList; a slot still holding a
        // list has that list emptied instead.
        if (field.object_value == null)
        {
            field.object_value = bossDataList;
        }
        else
        {
            (field.object_value as IList).Clear();
        }
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        worldBossDataType = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010018>("UserProto010018", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = bossPanelType;
        // The slot is pointed at the current bossDataList, since Deserialize leaves it null.
        m_field_list[1].object_value = bossDataList;
        m_field_list[2].uint32_value = worldBossDataType;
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
        bossPanelType = field.uint32_value;
        field = m_field_list[1];
        // The decoded list is taken from slot 1 and the slot set to null, so the next reset
        // rebinds it to bossDataList.
        tmp_list = field.object_value as IList;
        field.object_value = null;
        if (tmp_list != null)
        {
            // The count is read once before the loop, and an element that is not a
            // tagBossKilledInfo becomes null through the as cast. A decoded list of two entries
            // leaves bossDataList, emptied by reset, with two entries.
            int count = tmp_list.Count;
            for(int cur = 0; cur < count; cur++)
            {
                bossDataList.Add(tmp_list[cur] as tagBossKilledInfo);
            }
            // Clearing the decoded list leaves bossDataList as the only holder of the entries,
            // which the next reset disposes.
            tmp_list.Clear();
        }
        field = m_field_list[2];
        worldBossDataType = field.uint32_value;
    }

}//end of class UserProto010018

}//end of namespace

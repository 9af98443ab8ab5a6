/*
 * Defines a message of four uint values, dungeonID, cointimes, bindgoldtimes and
 * curExpTeamAddtion, stored in slots 0 to 3 in that order. Serialize copies the fields into the
 * slots and calls serialize_stream. Deserialize first resets every slot and field to zero, then
 * calls unserialize_stream and reads the slots back, so a slot the decode leaves unset reads as 0.
 */
using System;
namespace Proto{
public class UserProto010026 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public uint cointimes;
    public uint bindgoldtimes;
    public uint curExpTeamAddtion;
    public UserProto010026()
    {
        // Four slots, matching the indexes 0 to 3 used by reset, Serialize and Deserialize; adding
        // a field means raising this count.
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        dungeonID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        cointimes = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        bindgoldtimes = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        curExpTeamAddtion = 0;
    }


    public void Dispose()
    {
        // Returns the instance to the ProtoFactory pool; the fields keep their values until the
        // next reset.
        ProtoFactory.Instance().recycle_instance<UserProto010026>("UserProto010026", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].uint32_value = dungeonID;
        m_field_list[1].uint32_value = cointimes;
        m_field_list[2].uint32_value = bindgoldtimes;
        m_field_list[3].uint32_value = curExpTeamAddtion;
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
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        cointimes = field.uint32_value;
        field = m_field_list[2];
        bindgoldtimes = field.uint32_value;
        field = m_field_list[3];
        curExpTeamAddtion = field.uint32_value;
    }

}//end of class UserProto010026

}//end of namespace

/*
 * Defines a message with two uint values, dungeonID in slot 0 and remainTime in slot 1. Serialize
 * writes both into their slots and calls serialize_stream. Deserialize zeroes them with reset,
 * runs unserialize_stream and copies both slots back.
 */
using System;
namespace Proto{
public class UserProto010028 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public uint remainTime;
    public UserProto010028()
    {
        // The slot count must cover indexes 0 and 1, which reset, Serialize and Deserialize all
        // use.
        m_field_size = 2;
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
        remainTime = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010028>("UserProto010028", this);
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
        m_field_list[1].uint32_value = remainTime;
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
        // The reset beforehand means a slot the decode leaves unset yields 0, not a value from
        // earlier use.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        remainTime = field.uint32_value;
    }

}//end of class UserProto010028

}//end of namespace

/*
 * Defines a two-value message, a uint dungeonID in slot 0 and a uint times in slot 1. Serialize
 * copies both into their slots before serialize_stream. Deserialize zeroes them through reset,
 * runs unserialize_stream, then reads both slots back.
 */
using System;
namespace Proto{
public class UserProto010021 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public uint times;
    public UserProto010021()
    {
        // Two slots, matching the indexes 0 and 1 used by reset, Serialize and Deserialize.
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
        times = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010021>("UserProto010021", this);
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
        m_field_list[1].uint32_value = times;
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
        // Resetting first keeps values from a pooled instance's previous use from surviving the
        // decode.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        times = field.uint32_value;
    }

}//end of class UserProto010021

}//end of namespace

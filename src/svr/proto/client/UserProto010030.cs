/*
 * Defines a message with two uint values, dungeonID in slot 0 and storeExp in slot 1. Serialize
 * copies them into the slots before serialize_stream. Deserialize resets both to 0, calls
 * unserialize_stream and reads them back.
 */
using System;
namespace Proto{
public class UserProto010030 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public uint storeExp;
    public UserProto010030()
    {
        // Two slots, one for each field, indexed 0 and 1 by reset, Serialize and Deserialize.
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
        storeExp = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010030>("UserProto010030", this);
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
        m_field_list[1].uint32_value = storeExp;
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
        // Resetting first ensures a pooled instance's earlier storeExp does not linger if the
        // decode leaves slot 1 unset.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        storeExp = field.uint32_value;
    }

}//end of class UserProto010030

}//end of namespace

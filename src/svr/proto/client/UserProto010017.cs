/*
 * Defines a two-value message with bossPanelType in slot 0 and worldBossDataType in slot 1, both
 * uint. Serialize copies them into the slots before serialize_stream. Deserialize resets both to
 * 0, runs unserialize_stream and reads them back.
 */
using System;
namespace Proto{
public class UserProto010017 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint bossPanelType;
    public uint worldBossDataType;
    public UserProto010017()
    {
        // Two slots, covering the indexes 0 and 1 used by reset, Serialize and Deserialize.
        m_field_size = 2;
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
        field.field_type = 3;
        field.uint32_value = 0;
        worldBossDataType = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010017>("UserProto010017", this);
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
        m_field_list[1].uint32_value = worldBossDataType;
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
        // Resetting first keeps a pooled instance's old values from surviving in a slot the decode
        // leaves unset.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        bossPanelType = field.uint32_value;
        field = m_field_list[1];
        worldBossDataType = field.uint32_value;
    }

}//end of class UserProto010017

}//end of namespace

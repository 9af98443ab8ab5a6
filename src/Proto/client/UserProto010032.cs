/*
 * Defines a message with a uint dungeonID in slot 0, a player name string in slot 1 and a uint
 * count in slot 2. The fields are copied into the slots before serialize_stream and read back from
 * them after unserialize_stream. Reset puts 0 and an empty string into both the slots and the
 * fields.
 */
using System;
namespace Proto{
public class UserProto010032 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public string firstPassedPlayerName = string.Empty;
    public uint totalPassedPlayerCount;
    public UserProto010032()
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
        dungeonID = 0;
        field = m_field_list[1];
        field.field_type = 7;
        // Both the slot and the field start as empty strings rather than null, so a reader gets an
        // empty name when none was decoded.
        field.string_value = string.Empty;
        firstPassedPlayerName = string.Empty;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        totalPassedPlayerCount = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010032>("UserProto010032", this);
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
        m_field_list[1].string_value = firstPassedPlayerName;
        m_field_list[2].uint32_value = totalPassedPlayerCount;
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
        // Resetting before decoding clears the name left over from a pooled instance's previous
        // use.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        firstPassedPlayerName = field.string_value;
        field = m_field_list[2];
        totalPassedPlayerCount = field.uint32_value;
    }

}//end of class UserProto010032

}//end of namespace

/*
 * Pooled three-field message with a player's uint64 guid and two strings, newGuildName and
 * newCoupleName. Slot 0 uses uint64_value and slots 1 and 2 use string_value. Serialize copies the
 * public fields into those slots, and Deserialize copies them back after reset and
 * unserialize_stream.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//玩家名字更改广播 */
public class UserProto002036 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public ulong playerGuid;
    
    /// <summary>
    /// Starts as string.Empty, and reset restores that, so an unset name is empty rather than null.
    /// </summary>
    public string newGuildName = string.Empty;
    
    public string newCoupleName = string.Empty;
    
    public UserProto002036() {
        m_field_size  = 3;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        playerGuid = 0;
        
        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = string.Empty;
        newGuildName = string.Empty;
        
        field = m_field_list[2];
        field.field_type = 7;
        field.string_value = string.Empty;
        newCoupleName = string.Empty;
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002036>("UserProto002036", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = playerGuid;
        m_field_list[1].string_value = newGuildName;
        m_field_list[2].string_value = newCoupleName;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        playerGuid = field.uint64_value;
        field = m_field_list[1];
        // This assigns whatever string_value holds after reading. A slot the stream leaves
        // untouched still holds the string.Empty that reset put there.
        newGuildName = field.string_value;
        field = m_field_list[2];
        newCoupleName = field.string_value;
    }
}
}

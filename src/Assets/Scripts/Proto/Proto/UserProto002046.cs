/*
 * Pooled two-field message with two uint64 guids: the player in slot 0 and the target whose
 * gathering was cancelled in slot 1. Serialize copies both into m_field_list before writing, and
 * Deserialize copies them out in the same order after reset and reading.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//取消Gather采集协议广播 */
public class UserProto002046 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*玩家Guid*/
    public ulong playerGuid;
    
    /// <summary>
    /// Held in slot 1. Swapping the slot order in only one of Serialize or Deserialize would
    /// exchange the two guids between sender and receiver.
    /// </summary>
    public ulong cancelGatherTargetObjectGuid;
    
    public UserProto002046() {
        m_field_size  = 2;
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
        field.field_type = 4;
        field.uint64_value = 0;
        cancelGatherTargetObjectGuid = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002046>("UserProto002046", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = playerGuid;
        m_field_list[1].uint64_value = cancelGatherTargetObjectGuid;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting zeroes both guids first, so one left unwritten by the stream reads 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        playerGuid = field.uint64_value;
        field = m_field_list[1];
        cancelGatherTargetObjectGuid = field.uint64_value;
    }
}
}

/*
 * Pooled two-field record for one line: a uint32 index in slot 0 and an on/off flag in slot 1 that
 * travels as an integer. It is the element type of the list in UserProto002030, whose reset
 * disposes each record back to the pool.
 */
using System;
namespace Proto {
/////////////////////////////////////////////////////////////
//以下协议为psp<->client
/////////////////////////////////////////////////////////////
//单条线路数据 */
public class tagSingleMapLineData : ProtoMessage, System.IDisposable, IObjectInPool {
    /*线路序号*/
    public uint lineIndex;
    /*线路状态，true为开,false为关*/
    public bool lineStatus;
    public tagSingleMapLineData() {
        m_field_size  = 2;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        lineIndex = 0;
        
        field = m_field_list[1];
        field.field_type = 10;
        field.int32_value = 0;
        lineStatus = false;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<tagSingleMapLineData>("tagSingleMapLineData", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = lineIndex;
        // The bool is encoded as int32 1 or 0 in the slot that reset gives field_type 10.
        m_field_list[1].int32_value = lineStatus ? 1 : 0;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        lineIndex = field.uint32_value;
        field = m_field_list[1];
        // Any nonzero value reads as true, so a received 5 gives lineStatus true, and only 0 gives
        // false.
        lineStatus = field.int32_value != 0;
    }
}
}

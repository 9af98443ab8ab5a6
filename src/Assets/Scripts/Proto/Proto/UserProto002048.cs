/*
 * Pooled two-field message pairing a uint32 source type in slot 0 with a uint64 amount in slot 1.
 * Serialize copies both into m_field_list before writing, and Deserialize copies them back after
 * reset and reading.
 */
using System;
namespace Proto {
/*主角相关的战斗属性改动协议(战斗属性数据在同屏下广播)*/
public class UserProto002048 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*改变的来源类型,详见tagAutPAttrOptType*/
    public uint srcType;
    /*属性变化的数值*/
    public ulong addValue;
    
    public UserProto002048() {
        m_field_size  = 2;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        srcType = 0;
        
        field = m_field_list[1];
        // addValue uses a 64-bit unsigned slot, so it can carry values above 4294967295 but cannot
        // hold a negative change.
        field.field_type = 4;
        field.uint64_value = 0;
        addValue = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002048>("UserProto002048", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = srcType;
        m_field_list[1].uint64_value = addValue;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting clears both values first so they do not carry over between pooled uses.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        srcType = field.uint32_value;
        field = m_field_list[1];
        addValue = field.uint64_value;
    }
}
}

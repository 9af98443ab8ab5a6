/*
 * Pooled message carrying a 32-bit roller GUID and a roll result point in slots 0 and 1. Serialize
 * copies both into their slots and writes. Deserialize resets, fills the slots from the stream,
 * and copies them back in the same index order.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002060 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint rollerGuid;
        public uint rollResultPoint;
        
        public UserProto002060()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            rollerGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            rollResultPoint = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002060>("UserProto002060", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // Index 0 is the GUID and index 1 the point in all three methods; swapping one without
            // the others would exchange the two values on the wire.
            m_field_list[0].uint32_value = rollerGuid;
            m_field_list[1].uint32_value = rollResultPoint;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            rollerGuid = field.uint32_value;
            field = m_field_list[1];
            rollResultPoint = field.uint32_value;
        }
    }
}

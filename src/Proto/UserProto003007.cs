/*
 * Pooled single-field message holding a relive type in slot 0. Serialize copies it into the slot
 * and writes. Deserialize resets, reads the stream, and copies the slot back.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003007 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint reliveType;
        
        public UserProto003007()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            reliveType = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003007>("UserProto003007", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = reliveType;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Starting from zero keeps a relive type from the instance's previous pooled use out
            // of this read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            reliveType = field.uint32_value;
        }
    }
}

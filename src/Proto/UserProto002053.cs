/*
 * Pooled single-field message holding a glide config ID in slot 0. reset zeroes the slot and the
 * field, and Serialize copies the field into the slot before writing. Deserialize resets, reads
 * the stream, then copies the slot back, so a pooled instance starts each read from zero.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002053 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint glideConfigID;
        
        public UserProto002053()
        {
            // One slot, index 0. init_fields and reset both run after this count is set.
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
            glideConfigID = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002053>("UserProto002053", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = glideConfigID;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            glideConfigID = field.uint32_value;
        }
    }
}

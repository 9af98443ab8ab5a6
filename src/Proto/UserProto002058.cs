/*
 * Pooled message carrying four 32-bit values: an item ID, an item count, a roller GUID and a roll
 * expiry time, in slots 0 to 3. Every slot uses uint32_value, so reset, Serialize and Deserialize
 * follow the same pattern four times. The slot order is what keeps a value written by Serialize in
 * the same field after Deserialize.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002058 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint itemID;
        public uint itemCount;
        public uint rollerGuid;
        public uint rollExpireTime;
        
        public UserProto002058()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            // Each block pairs a slot's field_type code with zeroing both that slot and its public
            // field, so slot and field agree after reset.
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            itemID = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            itemCount = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            rollerGuid = 0;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            rollExpireTime = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002058>("UserProto002058", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // rollerGuid is a uint here, so it travels in a uint32 slot like the other three
            // values.
            m_field_list[0].uint32_value = itemID;
            m_field_list[1].uint32_value = itemCount;
            m_field_list[2].uint32_value = rollerGuid;
            m_field_list[3].uint32_value = rollExpireTime;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the stream is read so that all four slots start at zero.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            itemID = field.uint32_value;
            field = m_field_list[1];
            itemCount = field.uint32_value;
            field = m_field_list[2];
            rollerGuid = field.uint32_value;
            field = m_field_list[3];
            rollExpireTime = field.uint32_value;
        }
    }
}

/*
 * Pooled message carrying a text position, a text string and a duration in seconds, held in slots
 * 0, 1 and 2 in that order. Serialize copies the three public fields into their slots and calls
 * serialize_stream. Deserialize resets both sides, calls unserialize_stream, and copies the slots
 * back into the fields.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002056 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint textPos;
        public string text = string.Empty;
        public uint durationSeconds;
        
        public UserProto002056()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            textPos = 0;
            field = m_field_list[1];
            field.field_type = 7;
            // The string slot and field are set to string.Empty rather than null, matching the
            // field's initializer.
            field.string_value = string.Empty;
            text = string.Empty;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            durationSeconds = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002056>("UserProto002056", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot indices here must stay in the same order as in reset and Deserialize, or a
            // field is written from one slot and read back from another.
            m_field_list[0].uint32_value = textPos;
            m_field_list[1].string_value = text;
            m_field_list[2].uint32_value = durationSeconds;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            textPos = field.uint32_value;
            field = m_field_list[1];
            text = field.string_value;
            field = m_field_list[2];
            durationSeconds = field.uint32_value;
        }
    }
}

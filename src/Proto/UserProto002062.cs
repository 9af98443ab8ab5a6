/*
 * Pooled message carrying a 32-bit roller GUID, the GUID and name of the player with the highest
 * point, and that point value. The four slots mix value kinds: slot 0 is uint32, slot 1 uint64,
 * slot 2 string and slot 3 uint32. Serialize copies the fields into them before serialize_stream,
 * and Deserialize reverses this after reset and unserialize_stream.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002062 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint rollerGuid;
        public ulong maxPointPlayerGuid;
        public string maxPointPlayerName = string.Empty;
        public uint maxPoint;
        
        public UserProto002062()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            // Each slot's field_type code is set alongside the value member it uses. Changing a
            // field's type means changing both here and the matching member in Serialize and
            // Deserialize.
            field.field_type = 3;
            field.uint32_value = 0;
            rollerGuid = 0;
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            maxPointPlayerGuid = 0;
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = string.Empty;
            maxPointPlayerName = string.Empty;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            maxPoint = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto002062>("UserProto002062", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // The two GUIDs have different widths: rollerGuid goes through uint32_value and
            // maxPointPlayerGuid through uint64_value.
            m_field_list[0].uint32_value = rollerGuid;
            m_field_list[1].uint64_value = maxPointPlayerGuid;
            m_field_list[2].string_value = maxPointPlayerName;
            m_field_list[3].uint32_value = maxPoint;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // After reset, maxPointPlayerName starts as string.Empty, not null, before the stream
            // is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            rollerGuid = field.uint32_value;
            field = m_field_list[1];
            maxPointPlayerGuid = field.uint64_value;
            field = m_field_list[2];
            maxPointPlayerName = field.string_value;
            field = m_field_list[3];
            maxPoint = field.uint32_value;
        }
    }
}

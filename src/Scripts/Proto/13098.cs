/*
 * Moves a guild name string through slot 0 and a flag through slot 1 of m_field_list. Serialize
 * copies the public fields into the slots before serialize_stream, and Deserialize resets, reads
 * with unserialize_stream and copies the slots back. Dispose returns the instance to
 * ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto013098 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string guildName = string.Empty;
        public bool existFlag;

        public UserProto013098()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_string_type;
            field.string_value = string.Empty;
            guildName = string.Empty;
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_bool_type;
            field.int32_value = (int)0;
            existFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013098>("UserProto013098", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = guildName;
            // The bool travels as an int32 slot value: true becomes 1 and false becomes 0.
            m_field_list[1].int32_value = (int)(existFlag ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            guildName = (string)field.string_value;
            field = m_field_list[1];
            // Any nonzero value reads as true, so a slot value of 1 or 7 both set existFlag, and
            // only 0 clears it.
            existFlag = field.int32_value==0 ? false : true;
        }

    }
}

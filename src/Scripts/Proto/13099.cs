/*
 * Moves one string, newGuildName, through slot 0 of m_field_list. reset types the slot as a string
 * and empties both the slot and the field. Serialize copies the field into the slot before
 * serialize_stream, and Deserialize resets, reads with unserialize_stream and copies the slot
 * back. Dispose recycles the instance through ProtoFactory under its class name.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto013099 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string newGuildName = string.Empty;

        public UserProto013099()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_string_type;
            field.string_value = string.Empty;
            newGuildName = string.Empty;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013099>("UserProto013099", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = newGuildName;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first restores the slot's string type and drops any name left from an
            // earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            newGuildName = (string)field.string_value;
        }

    }
}

/*
 * Carries an object GUID, a dialog config ID and a popup time as a pooled protocol message. Each
 * public field has a matching slot in m_field_list at a fixed index (0, 1, 2). Serialize copies
 * the fields into those slots before serialize_stream writes them. Deserialize resets, lets
 * unserialize_stream fill the slots, then copies them back. reset zeroes both sides and sets each
 * slot's field_type code, so it has to run after init_fields has built the slot list.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto002050 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong objectGuid;
        public uint dialogConfigID;
        public uint popupTime;
        
        public UserProto002050()
        {
            // Set before init_fields, which runs next. reset then indexes slots 0 to 2, so this
            // count must cover them.
            m_field_size = 3;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            objectGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            dialogConfigID = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            popupTime = 0;
        }
        
        public void Dispose()
        {
            // Returns this instance to ProtoFactory's pool under its type-name key. Nothing here
            // clears the fields, so a reused instance relies on reset being called.
            ProtoFactory.Instance().recycle_instance<UserProto002050>("UserProto002050", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = objectGuid;
            m_field_list[1].uint32_value = dialogConfigID;
            m_field_list[2].uint32_value = popupTime;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a read starts from zero in every slot rather than from values
            // left by an earlier use of this pooled object.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            objectGuid = field.uint64_value;
            field = m_field_list[1];
            dialogConfigID = field.uint32_value;
            field = m_field_list[2];
            popupTime = field.uint32_value;
        }
    }
}

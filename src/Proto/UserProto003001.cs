/*
 * Pooled message with a skill ID, a main target GUID, a list of other target GUIDs and a nested
 * tagPositionData. The scalar fields go through value slots as in the simpler messages. Slots 2
 * and 3 instead hold object references: Serialize points them at the list and the nested message.
 * Deserialize takes over whatever objects unserialize_stream left in those slots, then nulls the
 * slots so this message alone holds them.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003001 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint skillID;
        public ulong mainTargetGuid;
        public System.Collections.Generic.List<ulong> otherTargetGuids = new System.Collections.Generic.List<ulong>();
        /// <summary>
        /// The field initializer runs before the constructor body, so reset normally finds the
        /// position non-null and resets it in place.
        /// </summary>
        public tagPositionData targetPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
        
        public UserProto003001()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            skillID = 0;
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            mainTargetGuid = 0;
            field = m_field_list[2];
            field.field_type = 104;
            otherTargetGuids.Clear();
            // The first reset attaches this message's own list to the slot. Later resets clear
            // whatever list the slot then holds, which after Serialize is otherTargetGuids itself.
            if (field.object_value == null)
            {
                field.object_value = otherTargetGuids;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "tagPositionData";
            // The nested position is reused by resetting it. A new one is requested from the
            // factory only when the reference is null, for example after a Deserialize whose slot
            // 3 held no tagPositionData.
            if (targetPos != null)
            {
                targetPos.reset();
            }
            else
            {
                targetPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
            }
            
            field.object_value = targetPos;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003001>("UserProto003001", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = skillID;
            m_field_list[1].uint64_value = mainTargetGuid;
            m_field_list[2].object_value = otherTargetGuids;
            m_field_list[3].object_value = targetPos;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skillID = field.uint32_value;
            field = m_field_list[1];
            mainTargetGuid = field.uint64_value;
            field = m_field_list[2];
            // Takes the list the stream produced and detaches it from the slot, so the next reset
            // attaches this list to the slot again rather than clearing a separate one.
            otherTargetGuids = field.object_value as List<ulong>;
            field.object_value = null;
            field = m_field_list[3];
            // The old nested position goes back to the pool before being replaced, so a reference
            // to it kept elsewhere is stale after this read.
            if (targetPos != null)
            {
                targetPos.Dispose();
            }
            
            targetPos = field.object_value as tagPositionData;
            field.object_value = null;
        }
    }
}

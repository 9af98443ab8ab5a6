/*
 * Pooled skill-cast message carrying a caster GUID, a skill ID, a main target GUID and two nested
 * messages: assault data with start and end positions, and a list of chained target GUIDs. The
 * outer message keeps each nested message as an object reference in a fixed slot (2 and 3) and
 * owns it. reset clears it in place, Serialize points the slot at it, and Deserialize disposes the
 * current one back to the pool and adopts the instance unserialize_stream placed in the slot. Both
 * nested types follow the same slot pattern themselves, one with six scalar slots and one with a
 * single GUID list.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003004 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong casterGuid;
        public uint castSkillID;
        /// <summary>
        /// Field initializers run before the constructor body, so both nested messages exist when
        /// reset first runs, and reset takes its reuse branch rather than creating them.
        /// </summary>
        public tagAssaultObjectInfo assaultData = ProtoFactory.Instance().create_instance("tagAssaultObjectInfo") as tagAssaultObjectInfo;
        public tagLightingChainTargetInfo lightingChainTargets = ProtoFactory.Instance().create_instance("tagLightingChainTargetInfo") as tagLightingChainTargetInfo;
        public ulong mainTargetGuid;
        
        public UserProto003004()
        {
            // Five slots: index 0 caster, 1 skill, 2 and 3 nested messages, 4 main target. This is
            // the order every method below indexes.
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            casterGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            castSkillID = 0;
            field = m_field_list[2];
            field.field_type = 8;
            // field_type_name names the pooled type the slot holds. The string is the same name
            // used for tagAssaultObjectInfo in the create_instance and recycle_instance calls.
            field.field_type_name = "tagAssaultObjectInfo";
            // Resetting in place keeps one instance shared by the slot and the public field. A
            // fresh instance comes from the factory only when the field is null, as after a
            // Deserialize whose slot held no tagAssaultObjectInfo.
            if (assaultData != null)
            {
                assaultData.reset();
            }
            else
            {
                assaultData = ProtoFactory.Instance().create_instance("tagAssaultObjectInfo") as tagAssaultObjectInfo;
            }
            
            field.object_value = assaultData;
            field = m_field_list[3];
            field.field_type = 8;
            field.field_type_name = "tagLightingChainTargetInfo";
            // Same reuse-or-create step for the chain target list message, so slot 3 and
            // lightingChainTargets end up referring to the same object.
            if (lightingChainTargets != null)
            {
                lightingChainTargets.reset();
            }
            else
            {
                lightingChainTargets = ProtoFactory.Instance().create_instance("tagLightingChainTargetInfo") as tagLightingChainTargetInfo;
            }
            
            field.object_value = lightingChainTargets;
            field = m_field_list[4];
            field.field_type = 4;
            field.uint64_value = 0;
            mainTargetGuid = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003004>("UserProto003004", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = casterGuid;
            m_field_list[1].uint32_value = castSkillID;
            m_field_list[2].object_value = assaultData;
            m_field_list[3].object_value = lightingChainTargets;
            m_field_list[4].uint64_value = mainTargetGuid;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            casterGuid = field.uint64_value;
            field = m_field_list[1];
            castSkillID = field.uint32_value;
            field = m_field_list[2];
            // The nested message reset earlier is returned to the pool before the one from the
            // stream is adopted. Any other reference to the old assaultData now points at a pooled
            // object.
            if (assaultData != null)
            {
                assaultData.Dispose();
            }
            
            assaultData = field.object_value as tagAssaultObjectInfo;
            // Nulling the slot leaves the adopted instance held only by the field. The next reset
            // writes the field back into the slot.
            field.object_value = null;
            field = m_field_list[3];
            if (lightingChainTargets != null)
            {
                lightingChainTargets.Dispose();
            }
            
            // The as cast yields null if the slot holds no tagLightingChainTargetInfo. The next
            // reset then creates a new one from the factory.
            lightingChainTargets = field.object_value as tagLightingChainTargetInfo;
            field.object_value = null;
            field = m_field_list[4];
            mainTargetGuid = field.uint64_value;
        }
    }
    
    /// <summary>
    /// Nested message with an assault object GUID and float start X/Y and end X/Y/height. Its six
    /// slots are indexed 0 to 5 in the same order in reset, Serialize and Deserialize.
    /// UserProto003004 resets, serializes and disposes it through its slot 2.
    /// </summary>
    public class tagAssaultObjectInfo : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong assaultObjectGuid;
        public float startPosX;
        public float startPosY;
        public float endPosX;
        public float endPosY;
        public float endPosHeight;
        
        public tagAssaultObjectInfo()
        {
            m_field_size = 6;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            assaultObjectGuid = 0;
            field = m_field_list[1];
            // The five position slots use float_value. Changing one of them to another kind means
            // changing field_type and the value member together in all three methods.
            field.field_type = 5;
            field.float_value = 0;
            startPosX = 0;
            field = m_field_list[2];
            field.field_type = 5;
            field.float_value = 0;
            startPosY = 0;
            field = m_field_list[3];
            field.field_type = 5;
            field.float_value = 0;
            endPosX = 0;
            field = m_field_list[4];
            field.field_type = 5;
            field.float_value = 0;
            endPosY = 0;
            field = m_field_list[5];
            field.field_type = 5;
            field.float_value = 0;
            endPosHeight = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagAssaultObjectInfo>("tagAssaultObjectInfo", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = assaultObjectGuid;
            m_field_list[1].float_value = startPosX;
            m_field_list[2].float_value = startPosY;
            m_field_list[3].float_value = endPosX;
            m_field_list[4].float_value = endPosY;
            m_field_list[5].float_value = endPosHeight;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means every coordinate starts at 0 before the stream is read into the
            // slots.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            assaultObjectGuid = field.uint64_value;
            field = m_field_list[1];
            startPosX = field.float_value;
            field = m_field_list[2];
            startPosY = field.float_value;
            field = m_field_list[3];
            endPosX = field.float_value;
            field = m_field_list[4];
            endPosY = field.float_value;
            field = m_field_list[5];
            endPosHeight = field.float_value;
        }
    }
    
    /// <summary>
    /// Nested message holding only a list of target GUIDs in slot 0, carried by reference rather
    /// than copied into a value slot. UserProto003004 owns it through its slot 3.
    /// </summary>
    public class tagLightingChainTargetInfo : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<ulong> targetGuids = new System.Collections.Generic.List<ulong>();
        
        public tagLightingChainTargetInfo()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 104;
            targetGuids.Clear();
            // On the first reset the slot is pointed at targetGuids. Afterwards the list already
            // in the slot is cleared, and after Serialize that list is targetGuids itself.
            if (field.object_value == null)
            {
                field.object_value = targetGuids;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagLightingChainTargetInfo>("tagLightingChainTargetInfo", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = targetGuids;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Adopts the list the stream produced as targetGuids and empties the slot, so the next
            // reset re-attaches this list instead of clearing a different one.
            targetGuids = field.object_value as List<ulong>;
            field.object_value = null;
        }
    }
}

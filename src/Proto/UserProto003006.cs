/*
 * Pooled message reporting a skill cast: the caster GUID, the skill ID and a list of per-target
 * results. Each result is a pooled tagProtoSkillCastResult with damage, absorb, heal and rebound
 * values. Because the result list holds pooled objects, reset disposes every element before
 * clearing it. Deserialize does not adopt the stream's list object: it copies each element
 * reference into castResults and then empties the stream's list, so castResults stays the same
 * list instance across reads.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003006 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong casterGuid;
        public uint castSkillID;
        /// <summary>
        /// Created once with the instance and never reassigned below; only its contents change.
        /// </summary>
        public System.Collections.Generic.List<tagProtoSkillCastResult> castResults = new System.Collections.Generic.List<tagProtoSkillCastResult>();
        
        public UserProto003006()
        {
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
            casterGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            castSkillID = 0;
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "tagProtoSkillCastResult";
            // Each element goes back to the factory pool before the list is cleared. For example,
            // with three results, three Dispose calls run and the list ends empty. With none, the
            // block is skipped.
            if (castResults != null && castResults.Count > 0)
            {
                for (int i = 0; i < castResults.Count; i++)
                {
                    castResults[i].Dispose();
                }
                
                castResults.Clear();
            }
            
            // If the slot still holds a list, it is cleared without disposing its elements. After
            // Serialize that list is castResults, already emptied above.
            if (field.object_value == null)
            {
                field.object_value = castResults;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003006>("UserProto003006", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = casterGuid;
            m_field_list[1].uint32_value = castSkillID;
            m_field_list[2].object_value = castResults;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList objVecList = null;
            field = m_field_list[0];
            casterGuid = field.uint64_value;
            field = m_field_list[1];
            castSkillID = field.uint32_value;
            field = m_field_list[2];
            // The stream's list is read as a plain IList and detached from the slot before its
            // contents are moved.
            objVecList = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (objVecList != null)
            {
                for (int i = 0; i < objVecList.Count; i++)
                {
                    // An element that is not a tagProtoSkillCastResult is added as null by the as
                    // cast.
                    castResults.Add(objVecList[i] as tagProtoSkillCastResult);
                }
                
                // Clearing the source list drops its references, so the result objects are held
                // only by castResults, which the next reset disposes.
                objVecList.Clear();
            }
            
        }
    }
    
    /// <summary>
    /// One target's cast outcome: the target GUID in slot 0 and six 32-bit values in slots 1 to 6,
    /// in the order reset, Serialize and Deserialize all use. UserProto003006 disposes these on its
    /// reset, so a result read from castResults is valid only until that message is reset again.
    /// </summary>
    public class tagProtoSkillCastResult : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public ulong targetGuid;
        public uint castResult;
        public uint damageValue;
        public uint shieldAbsorbValue;
        public uint healValue;
        public uint magicShieldAbsorbValue;
        public uint dmgReboundValue;
        
        public tagProtoSkillCastResult()
        {
            m_field_size = 7;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
            targetGuid = 0;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            castResult = 0;
            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            damageValue = 0;
            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            shieldAbsorbValue = 0;
            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            healValue = 0;
            field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            magicShieldAbsorbValue = 0;
            field = m_field_list[6];
            field.field_type = 3;
            field.uint32_value = 0;
            dmgReboundValue = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoSkillCastResult>("tagProtoSkillCastResult", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = targetGuid;
            m_field_list[1].uint32_value = castResult;
            m_field_list[2].uint32_value = damageValue;
            m_field_list[3].uint32_value = shieldAbsorbValue;
            m_field_list[4].uint32_value = healValue;
            m_field_list[5].uint32_value = magicShieldAbsorbValue;
            m_field_list[6].uint32_value = dmgReboundValue;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Every one of the seven slots is zeroed before the stream is read, so a reused result
            // starts from all zeros.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            targetGuid = field.uint64_value;
            field = m_field_list[1];
            castResult = field.uint32_value;
            field = m_field_list[2];
            damageValue = field.uint32_value;
            field = m_field_list[3];
            shieldAbsorbValue = field.uint32_value;
            field = m_field_list[4];
            healValue = field.uint32_value;
            field = m_field_list[5];
            magicShieldAbsorbValue = field.uint32_value;
            field = m_field_list[6];
            dmgReboundValue = field.uint32_value;
        }
    }
}

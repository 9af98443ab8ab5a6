/*
 * Pooled message carrying a player's skill list and enabled-skill list, with each entry a pooled
 * nested message. tagProtoPlayerSkillData holds a skill ID and a list of genius IDs;
 * tagProtoEnableSkillData holds a skill ID and a position. The outer message keeps both lists for
 * its whole life and owns their elements, disposing them on reset. Deserialize copies element
 * references out of the lists unserialize_stream leaves in slots 0 and 1, then empties those
 * lists. tagProtoPlayerSkillData instead adopts the stream's genius ID list outright, since its
 * uint entries need no disposal.
 */
using System.Collections.Generic;  using System;
namespace Proto
{
    public class UserProto003010 : ProtoMessage , System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// Neither list is reassigned anywhere below; reset and Deserialize only change their
        /// contents.
        /// </summary>
        public System.Collections.Generic.List<tagProtoPlayerSkillData> skills = new System.Collections.Generic.List<tagProtoPlayerSkillData>();
        public System.Collections.Generic.List<tagProtoEnableSkillData> enableSkills = new System.Collections.Generic.List<tagProtoEnableSkillData>();
        
        public UserProto003010()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagProtoPlayerSkillData";
            // For example, with two skills, both are disposed back to the pool and then the list
            // is cleared. With none, the loop is skipped.
            if (skills != null && skills.Count > 0)
            {
                for (int i = 0; i < skills.Count; i++)
                {
                    skills[i].Dispose();
                }
                
                skills.Clear();
            }
            
            // The first reset points the slot at skills. Later resets clear the list the slot
            // holds without disposing its entries, which after Serialize is skills, already
            // emptied.
            if (field.object_value == null)
            {
                field.object_value = skills;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
            // The second slot repeats the same steps for enableSkills. The two lists are handled
            // independently, so one being empty does not affect the other.
            field = m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "tagProtoEnableSkillData";
            if (enableSkills != null && enableSkills.Count > 0)
            {
                for (int i = 0; i < enableSkills.Count; i++)
                {
                    enableSkills[i].Dispose();
                }
                
                enableSkills.Clear();
            }
            
            if (field.object_value == null)
            {
                field.object_value = enableSkills;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto003010>("UserProto003010", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = skills;
            m_field_list[1].object_value = enableSkills;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList objVecList = null;
            field = m_field_list[0];
            // Slot 0's list is detached and its entries are moved into skills. An entry that is
            // not a tagProtoPlayerSkillData arrives as null through the as cast.
            objVecList = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (objVecList != null)
            {
                for (int i = 0; i < objVecList.Count; i++)
                {
                    skills.Add(objVecList[i] as tagProtoPlayerSkillData);
                }
                
                // Clearing leaves each moved entry referenced only through skills, which the next
                // reset disposes.
                objVecList.Clear();
            }
            
            field = m_field_list[1];
            // objVecList is reassigned before use, so nothing from slot 0 carries over into slot
            // 1's handling.
            objVecList = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (objVecList != null)
            {
                for (int i = 0; i < objVecList.Count; i++)
                {
                    enableSkills.Add(objVecList[i] as tagProtoEnableSkillData);
                }
                
                objVecList.Clear();
            }
            
        }
    }
    
    /// <summary>
    /// Nested entry of UserProto003010's skills list, with the skill ID in slot 0 and a list of
    /// genius IDs in slot 1. The outer message disposes it on its own reset, so a reference to it
    /// is only good until then.
    /// </summary>
    public class tagProtoPlayerSkillData : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint skillID;
        public System.Collections.Generic.List<uint> geniusIDs = new System.Collections.Generic.List<uint>();
        
        public tagProtoPlayerSkillData()
        {
            m_field_size = 2;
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
            field.field_type = 103;
            geniusIDs.Clear();
            // On the first reset the slot is pointed at geniusIDs. Afterwards whatever list the
            // slot holds is cleared, and after Serialize that list is geniusIDs itself.
            if (field.object_value == null)
            {
                field.object_value = geniusIDs;
            }
            else
            {
                (field.object_value as System.Collections.IList).Clear();
            }
            
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoPlayerSkillData>("tagProtoPlayerSkillData", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = skillID;
            m_field_list[1].object_value = geniusIDs;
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
            // Adopts the stream's list as geniusIDs and nulls the slot, so the next reset points
            // the slot at this list again.
            geniusIDs = field.object_value as List<uint>;
            field.object_value = null;
        }
    }
    
    /// <summary>
    /// Nested entry of UserProto003010's enableSkills list, holding a skill ID and a position in
    /// slots 0 and 1. It owns no objects, so Dispose only returns it to the pool.
    /// </summary>
    public class tagProtoEnableSkillData : ProtoMessage , System.IDisposable, IObjectInPool
    {
        public uint skillID;
        public uint position;
        
        public tagProtoEnableSkillData()
        {
            m_field_size = 2;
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
            field.field_type = 3;
            field.uint32_value = 0;
            position = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoEnableSkillData>("tagProtoEnableSkillData", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = skillID;
            m_field_list[1].uint32_value = position;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed before the read, so a reused entry never carries an old
            // position.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skillID = field.uint32_value;
            field = m_field_list[1];
            position = field.uint32_value;
        }
    }
}

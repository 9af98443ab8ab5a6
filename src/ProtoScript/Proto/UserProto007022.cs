/*
 * Moves one uint, curIllusionLevel, between a public field and a single field slot. The
 * constructor sets a count of one, builds the slot and zeroes it. Serialize stores the field in
 * the slot and writes, while Deserialize resets, reads into the slot and copies it out. Dispose
 * gives the instance back to ProtoFactory, keyed by its type name.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007022 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007022()
        {	
            m_field_size = UInt32(1);
            init_fields();
            reset();
        }
        public uint curIllusionLevel;   // 当前幻化等级;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            curIllusionLevel = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007022>("UserProto007022", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.uint32_value = curIllusionLevel;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // With reset first, an absent value reads as 0.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            curIllusionLevel = field.uint32_value;
        }
    }
}

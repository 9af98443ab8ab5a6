/*
 * Client-to-server request to start matching, carrying three UInt32 values: dungeonID in slot 0,
 * joinTeamMinLevel in slot 1 and joinTeamMaxLevel in slot 2. Each public field maps to a fixed
 * slot index, and Serialize and Deserialize must use the same index for each one.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-开始匹配
    public class UserProto014041 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 dungeonID;
        public UInt32 joinTeamMinLevel;
        public UInt32 joinTeamMaxLevel;

        public UserProto014041()
        {
            // Three slots, one per UInt32 field. The count must be set before init_fields and must
            // cover index 2, which reset uses.
            m_field_size = (UInt64)(3);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            dungeonID = 0;
            temp_field = m_field_list[1];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            joinTeamMinLevel = 0;
            temp_field = m_field_list[2];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            joinTeamMaxLevel = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014041", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = dungeonID;
            m_field_list[1].uint32_value = joinTeamMinLevel;
            m_field_list[2].uint32_value = joinTeamMaxLevel;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            // Each value comes from its own slot, so any slot that unserialize_stream leaves
            // untouched gives 0 after reset.
            dungeonID = tempField.uint32_value;
            tempField = m_field_list[1];
            joinTeamMinLevel = tempField.uint32_value;
            tempField = m_field_list[2];
            joinTeamMaxLevel = tempField.uint32_value;
        }
    }
}

/*
 * Server-to-client reply holding a nested tagProtoSingleTeamData in slot 0 and a UInt32 result in
 * slot 1. ProtoFactory supplies the nested object at construction, and reset resets it and binds
 * it to the slot. On Deserialize, the held instance is disposed and replaced by the object left in
 * the slot, and the slot is then detached.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-应答我的队伍数据
    public class UserProto014022 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 result;
        /// <summary>
        /// This initializer runs before the constructor body, so reset finds an existing instance
        /// and resets it rather than creating a second one.
        /// </summary>
        public tagProtoSingleTeamData myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
        public UserProto014022()
        {
            m_field_size = (UInt64)(2);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 8;
            temp_field.field_type_name = "tagProtoSingleTeamData";
            // A null myTeam, for example after the as-cast in Deserialize fails, is replaced with
            // a fresh factory instance.
            if (myTeam != null)
            {
                myTeam.reset();
            }
            else
            {
                myTeam = ProtoFactory.Instance().create_instance("tagProtoSingleTeamData") as tagProtoSingleTeamData;
            }
            temp_field.object_value = myTeam;
            temp_field = m_field_list[1];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            result = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014022", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = myTeam;
            m_field_list[1].uint32_value = result;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            if (myTeam != null)
            {
                myTeam.Dispose();
            }
            myTeam = tempField.object_value as tagProtoSingleTeamData;
            tempField.object_value = null;

            tempField = m_field_list[1];
            result = tempField.uint32_value;
        }
    }
}

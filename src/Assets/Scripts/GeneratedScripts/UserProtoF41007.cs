/*
 * Client-to-server message with two scalars: teamUid as UInt64 in slot 0 and result as UInt32 in
 * slot 1. Each field is tied to its slot by index, so Serialize and Deserialize must keep each
 * field on the same slot.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-请求接受邀请
    public class UserProto014021 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt64 teamUid;
        public UInt32 result;

        public UserProto014021()
        {
            m_field_size = (UInt64)(2);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 4;
            temp_field.uint64_value = 0;


            teamUid = 0;
            temp_field = m_field_list[1];
            // Code 3 marks slot 1 as UInt32, matching the uint32_value used for result. Code 4 on
            // slot 0 pairs with uint64_value.
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            result = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014021", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = teamUid;
            m_field_list[1].uint32_value = result;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            teamUid = tempField.uint64_value;
            tempField = m_field_list[1];
            // reset zeroed both slots, so any slot that unserialize_stream leaves untouched reads
            // back as 0.
            result = tempField.uint32_value;
        }
    }
}

/*
 * Client-to-server message holding one UInt64, memberUid, mirrored in field slot 0. Serialize
 * copies the public field into the slot before writing, and Deserialize clears, decodes and then
 * copies the slot back.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-请求我的队伍数据
    public class UserProto014014 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt64 memberUid;

        public UserProto014014()
        {
            // The slot count is set before init_fields, and reset must follow init_fields because
            // reset writes m_field_list[0].
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            // Type code 4 marks the slot as UInt64, so Serialize and Deserialize move the value
            // through uint64_value.
            temp_field.field_type = 4;
            temp_field.uint64_value = 0;


            memberUid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014014", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].uint64_value = memberUid;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            memberUid = tempField.uint64_value;
        }
    }
}

/*
 * Server-to-client notice with one UInt32, needAuthorize, in field slot 0. Deserialize resets the
 * slot to 0 before decoding, so the value copied out is 0 unless unserialize_stream writes one.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-队长更换通知
    public class UserProto014034 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 needAuthorize;

        public UserProto014034()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            // Code 3 pairs this slot with uint32_value, which Serialize and Deserialize read and
            // write.
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            needAuthorize = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014034", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            // The public field is copied into the slot before serialize_stream, which takes no
            // field arguments.
            m_field_list[0].uint32_value = needAuthorize;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            needAuthorize = tempField.uint32_value;
        }
    }
}

/*
 * Client-to-server request carrying one UInt64, newCaptainUid, kept in field slot 0. Serialize
 * pushes the public field into the slot before writing. Deserialize resets, decodes and then pulls
 * the slot back, so a slot that unserialize_stream leaves untouched reads as 0.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-请求更换队长
    public class UserProto014017 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt64 newCaptainUid;

        public UserProto014017()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 4;
            temp_field.uint64_value = 0;


            newCaptainUid = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014017", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            // Without this copy, the slot would still hold its last value rather than the current
            // newCaptainUid.
            m_field_list[0].uint64_value = newCaptainUid;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            newCaptainUid = tempField.uint64_value;
        }
    }
}

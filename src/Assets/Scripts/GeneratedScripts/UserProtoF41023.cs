/*
 * Server-to-client message with no payload. The field table has zero slots, so reset, Serialize
 * and Deserialize do no per-field work beyond the base stream calls.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-队伍成员信息更新
    public class UserProto014037 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {

        public UserProto014037()
        {
            m_field_size = (UInt64)(0);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;

        }

        public void Dispose()
        {
            // Dispose passes the object and its class name to ProtoFactory.recycle_instance and
            // clears nothing itself.
            ProtoFactory.Instance().recycle_instance("UserProto014037", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

        }
    }
}

/*
 * Client-to-server message with no payload fields. The field table is sized to zero, so reset has
 * nothing to clear, and Serialize and Deserialize only call the base stream routines.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-请求离开队伍
    public class UserProto014015 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {

        public UserProto014015()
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
            // Returns this object to ProtoFactory, keyed by its class name string; nothing is
            // cleared here.
            ProtoFactory.Instance().recycle_instance("UserProto014015", this);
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

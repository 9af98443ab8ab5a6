/*
 * Server-to-client message with no fields: m_field_size is 0, reset only declares a local, and
 * Serialize and Deserialize just delegate to the base stream routines.
 */
using Proto;
using System;

namespace Proto
{
    //S2C-应答得到别人申请得队伍信息
    public class UserProto014035 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {

        public UserProto014035()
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
            // Hands this object back to ProtoFactory, keyed by its class name string.
            ProtoFactory.Instance().recycle_instance("UserProto014035", this);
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

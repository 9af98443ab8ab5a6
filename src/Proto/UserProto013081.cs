/*
 * Carries one request flag in a byte-typed slot as int32 0 or 1. Serialize maps the flag into slot
 * 0 before the base writer runs. Deserialize resets, runs the base reader, and maps the slot back.
 * Dispose returns the instance to the ProtoFactory pool.
 */
using System ;
namespace Proto
{
    public class UserProto013081 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool      requestRecruit; // 是否请求招募

        public UserProto013081()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field = m_field_list[0];
            _field.field_type  = ProtoDefine.PROPERTYTYPE_BYTE;
            _field.int32_value = 0;
            
            requestRecruit = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013081>("UserProto013081", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // true is sent as 1 and false as 0.
            m_field_list[0].int32_value = requestRecruit ? 1 : 0;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            
            _field = m_field_list[0];
            // Every nonzero value reads as true, not only 1.
            this.requestRecruit = _field.int32_value==0?false:true;
        }
    }
}

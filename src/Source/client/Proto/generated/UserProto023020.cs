/*
 * Carries one flag, todayGotGradeBonusFlag, sent as an int32 in m_field_list[0]. Serialize writes
 * 1 for true and 0 for false before serialize_stream, and Deserialize resets, reads, and turns the
 * slot back into a bool.
 */
using System;

namespace Proto
{
    public class UserProto023020 : ProtoMessage, IDisposable, IObjectInPool
    {
        public bool todayGotGradeBonusFlag;
        public UserProto023020()
            : base()
        {
            m_field_size = 1;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
            this.todayGotGradeBonusFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023020", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.todayGotGradeBonusFlag == true ? 1 : 0;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            field = m_field_list[0];
            // Any nonzero value counts as true; for example 3 gives true and 0 gives false.
            this.todayGotGradeBonusFlag = 0 == field.int32_value ? false : true;


        }
    }
}

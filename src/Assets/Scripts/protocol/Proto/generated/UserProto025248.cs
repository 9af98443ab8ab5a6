/*
 * Carries the nested base-info object plus three unsigned cash amounts in slots 0 to 3. The public
 * fields are the working copy: Serialize pushes them into the slots before serialize_stream.
 * Deserialize resets every slot to its default, runs unserialize_stream, then pulls each slot
 * back, so a value absent from the stream reads as 0. Dispose returns the instance to the
 * ProtoFactory pool keyed by its class name.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] notify client recharging activity data #25248
    public class UserProto025248 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint haveTakeCashValue;
        public uint canTakeCashValue;
        public uint chargedCashValue;
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025248()
        {
            m_field_size = 4L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8L;
            field.field_type_name = "tagSingleActivityFunctionBaseInfo";
            // The existing base-info is reset in place. A new one is fetched from the factory only
            // when the field is null, for example after Deserialize took a slot value that was not
            // a tagSingleActivityFunctionBaseInfo.
            if (this.baseInfo != null)
            {
                this.baseInfo.reset();
            }
            else
            {
                this.baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
            }
            field.object_value = this.baseInfo;
            field = m_field_list[1];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.haveTakeCashValue = 0;
            field = m_field_list[2];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.canTakeCashValue = 0;
            field = m_field_list[3];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.chargedCashValue = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025248>("UserProto025248", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseInfo;
            m_field_list[1].uint32_value = this.haveTakeCashValue;
            m_field_list[2].uint32_value = this.canTakeCashValue;
            m_field_list[3].uint32_value = this.chargedCashValue;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // An object replaced by the stream's copy goes back through Dispose; the slot is then
            // emptied so it does not keep a second reference.
            if (this.baseInfo != null && this.baseInfo != field.object_value)
            {
                this.baseInfo.Dispose();
            }
            this.baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
            field.object_value = null;
            field = m_field_list[1];
            this.haveTakeCashValue = field.uint32_value;
            field = m_field_list[2];
            this.canTakeCashValue = field.uint32_value;
            field = m_field_list[3];
            this.chargedCashValue = field.uint32_value;
        }
    }
}

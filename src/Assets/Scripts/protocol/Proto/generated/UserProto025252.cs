/*
 * Carries the nested base-info object, a charged cash amount and a bonus flag in slots 0 to 2.
 * Serialize copies the public fields into the slots before serialize_stream. Deserialize resets
 * the slots, runs unserialize_stream and copies them back, disposing a replaced base-info. Dispose
 * returns the instance to the ProtoFactory pool.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] notice client the data of the charge activity #25252
    public class UserProto025252 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint chargedCashValue;
        public bool takeBonusFlag;
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025252()
        {
            m_field_size = 3L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 8L;
            field.field_type_name = "tagSingleActivityFunctionBaseInfo";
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
            this.chargedCashValue = 0;
            field = m_field_list[2];
            // The bool has no slot value of its own and travels as int32_value, which is 0 after
            // reset.
            field.field_type = 10L;
            field.int32_value = 0;
            this.takeBonusFlag = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025252>("UserProto025252", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseInfo;
            m_field_list[1].uint32_value = this.chargedCashValue;
            // true is written as 1 and false as 0.
            m_field_list[2].int32_value = (this.takeBonusFlag ? 1 : 0);
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // If the stream left a different object in slot 0, the previous base-info is disposed;
            // the slot is then cleared so the field holds the object on its own.
            if (this.baseInfo != null && this.baseInfo != field.object_value)
            {
                this.baseInfo.Dispose();
            }
            this.baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
            field.object_value = null;
            field = m_field_list[1];
            this.chargedCashValue = field.uint32_value;
            field = m_field_list[2];
            // Any nonzero value reads as true, so 1 and 5 both give true and 0 gives false.
            this.takeBonusFlag = (field.int32_value != 0);
        }
    }
}

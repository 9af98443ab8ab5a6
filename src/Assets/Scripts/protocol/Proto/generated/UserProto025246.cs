/*
 * Holds one pooled nested base-info object and moves it through slot 0 of m_field_list. reset
 * readies the slot. Serialize copies the field into the slot before serialize_stream. Deserialize
 * lets unserialize_stream fill the slot and takes the result back. Dispose hands the message to
 * the ProtoFactory pool.
 */
using System;
using Proto;
namespace Proto
{
    // [S -> C] notify client this time activity's function is opened，followed by #9508#25242
    public class UserProto025246 : ProtoMessage, IDisposable, IObjectInPool
    {
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025246()
        {
            m_field_size = 1L;
            // reset indexes m_field_list, so it runs after init_fields, once the slot count is
            // set.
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
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025246>("UserProto025246", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = this.baseInfo;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // If unserialize_stream put a different object in the slot, the old base-info is
            // disposed before it is replaced; the slot is then cleared so only this field
            // references the new one.
            if (this.baseInfo != null && this.baseInfo != field.object_value)
            {
                this.baseInfo.Dispose();
            }
            this.baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
            field.object_value = null;
        }
    }
}

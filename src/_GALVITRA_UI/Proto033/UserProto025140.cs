/*
 * Carries one nested tagSingleActivityFunctionBaseInfo message through a single field slot. The
 * instance comes from ProtoFactory when the message is built. reset clears it in place, or fetches
 * a new one if it is null, and then binds slot 0 to it. Deserialize decodes, disposes the previous
 * instance, takes the object left in slot 0 and clears the slot.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025140 : ProtoMessage, IDisposable, IObjectInPool
    {
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        public UserProto025140()
        {
            // field size;
            m_field_size = 1;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagSingleActivityFunctionBaseInfo";
            if (baseInfo != null)
			{
				baseInfo.reset();
			}
			else
			{
				baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
			}
			field.object_value = baseInfo;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025140", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = baseInfo;
            serialize_stream(stream);
        }
        // @_@ deserialize function;
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset;
            reset();
            // unserialize;
            unserialize_stream(stream);
            ProtoField field = null;
			field = m_field_list[0];
			if (baseInfo != null)
            {
                baseInfo.Dispose();
            }
			// The as cast leaves baseInfo null if slot 0 holds no
			// tagSingleActivityFunctionBaseInfo, and the next reset then creates a fresh one.
			baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
			field.object_value = null;
        }
    }
}

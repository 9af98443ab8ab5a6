/*
 * Carries a nested tagSingleActivityFunctionBaseInfo message and a bool through two field slots.
 * baseInfo is taken from ProtoFactory when the object is built and is reused across resets, and
 * slot 0 points at it after every reset. Deserialize decodes, gives the previous baseInfo back
 * through its Dispose and adopts whatever object slot 0 then holds. The bool comes back from an
 * int in slot 1.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025134 : ProtoMessage, IDisposable, IObjectInPool
    {
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        public bool playerTakebonusFlag;
        public UserProto025134()
        {
            // field size;
            m_field_size = 2;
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
            // A held baseInfo is cleared in place. A new one is fetched from the factory only when
            // baseInfo is null, as after a Deserialize that found no such object in slot 0.
            if (baseInfo != null)
			{
				baseInfo.reset();
			}
			else
			{
				baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
			}
			field.object_value = baseInfo;
			field = m_field_list[1];
			field.field_type = 10;
			field.int32_value = 0;
			playerTakebonusFlag = false;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025134", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = baseInfo;
			m_field_list[1].int32_value = playerTakebonusFlag ? 1 : 0;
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
			baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
			field.object_value = null;
			field = m_field_list[1];
			playerTakebonusFlag = field.int32_value == 0 ? false : true;
        }
    }
}

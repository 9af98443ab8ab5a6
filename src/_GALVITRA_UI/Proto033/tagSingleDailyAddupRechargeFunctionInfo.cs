/*
 * Carries a UInt32 panel index, a nested tagSingleActivityFunctionBaseInfo and a string, and is
 * the item type kept in UserProto025128.functionInfos. Serialize fills slots 0 to 2 from the
 * fields. Deserialize resets and decodes, then reads the index, replaces baseInfo with the object
 * found in slot 1 after disposing the old one, and reads the string from slot 2. reset keeps one
 * baseInfo alive across uses by clearing it in place.
 */
using System;

namespace Proto
{
    // @_@ message define start;
    public class tagSingleDailyAddupRechargeFunctionInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 panelIndex;
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        /// <summary>
        /// Starts as string.Empty rather than null, and reset puts both this field and slot 2 back
        /// to string.Empty.
        /// </summary>
        public string bonusConfigString = string.Empty;
        public tagSingleDailyAddupRechargeFunctionInfo()
        {
            // field size;
            m_field_size = 3;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			panelIndex = 0;
			field = m_field_list[1];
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
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = string.Empty;
			bonusConfigString = string.Empty;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleDailyAddupRechargeFunctionInfo", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = panelIndex;
			m_field_list[1].object_value = baseInfo;
			m_field_list[2].string_value = bonusConfigString;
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
			panelIndex = field.uint32_value;
			field = m_field_list[1];
			if (baseInfo != null)
            {
                baseInfo.Dispose();
            }
			baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
			// Slot 1 is detached after the handover so the decoded object is reached only through
			// baseInfo. The next reset binds the slot to it again.
			field.object_value = null;
			field = m_field_list[2];
			bonusConfigString = field.string_value;
        }
    }
}

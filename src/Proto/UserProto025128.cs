/*
 * Carries one list of tagSingleDailyAddupRechargeFunctionInfo entries through a single field slot.
 * Serialize points slot 0 at functionInfos before serialize_stream. Deserialize runs reset, which
 * returns each old entry to the factory, then decodes. After that it copies the decoded entries
 * from slot 0 into functionInfos and detaches the slot.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025128 : ProtoMessage, IDisposable, IObjectInPool
    {
		public List<tagSingleDailyAddupRechargeFunctionInfo> functionInfos = new List<tagSingleDailyAddupRechargeFunctionInfo>();
        public UserProto025128()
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
			field.field_type = 108;
			field.field_type_name = "tagSingleDailyAddupRechargeFunctionInfo";
            if (functionInfos != null && functionInfos.Count > 0)
            {
                for (int index = 0; index < functionInfos.Count; index++)
                {
                    // Entries are handed back one by one through Dispose before Clear, so none of
                    // them survives into the next use of this pooled message.
                    functionInfos[index].Dispose();
                }
                functionInfos.Clear();
            }
			// A slot that already holds a list has that list emptied rather than replaced.
			if (field.object_value == null)
			{
				field.object_value = functionInfos;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025128", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = functionInfos;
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
            System.Collections.IList ulist = null;

			field = m_field_list[0];
			ulist = field.object_value as System.Collections.IList;
			// Detaching slot 0 means the next reset sees null and binds the slot to functionInfos
			// again.
			field.object_value = null;
            if (ulist != null)
            {
                for (int index = 0; index < ulist.Count; index++)
                {
                    functionInfos.Add(ulist[index] as tagSingleDailyAddupRechargeFunctionInfo);
                }
                ulist.Clear();
            }
        }
    }
}

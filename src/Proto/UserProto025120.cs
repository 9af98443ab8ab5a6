/*
 * Moves a UInt32 count and a list of tagConsumedLeaderBoardSinglePlayerData entries between public
 * fields and the two slots of m_field_list that serialize_stream and unserialize_stream work on.
 * Serialize copies both fields into the slots first. Deserialize runs reset, decodes, then copies
 * items out of slot 0 into rankList and reads the count from slot 1. Instances go back to
 * ProtoFactory through Dispose, so reset is what clears a reused one.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025120 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 selfPlayerConsumedCount;
		public List<tagConsumedLeaderBoardSinglePlayerData> rankList = new List<tagConsumedLeaderBoardSinglePlayerData>();
        public UserProto025120()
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
			field.field_type = 108;
			field.field_type_name = "tagConsumedLeaderBoardSinglePlayerData";
            // Each old entry is handed back through its own Dispose before the list is emptied, so
            // a reused message carries none of its earlier entries over.
            if (rankList != null && rankList.Count > 0)
            {
                for (int index = 0; index < rankList.Count; index++)
                {
                    rankList[index].Dispose();
                }
                rankList.Clear();
            }
			// The first reset binds slot 0 to rankList itself. Deserialize later sets the slot to
			// null, so the next reset takes this branch again and rebinds rankList.
			if (field.object_value == null)
			{
				field.object_value = rankList;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			selfPlayerConsumedCount = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025120", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = rankList;
			m_field_list[1].uint32_value = selfPlayerConsumedCount;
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
			// Slot 0 is detached so it does not keep the decoded list. The decoded items are
			// copied into rankList, and the source list is then emptied.
			field.object_value = null;
            if (ulist != null)
            {
                for (int index = 0; index < ulist.Count; index++)
                {
                    rankList.Add(ulist[index] as tagConsumedLeaderBoardSinglePlayerData);
                }
                ulist.Clear();
            }

			field = m_field_list[1];
			selfPlayerConsumedCount = field.uint32_value;
        }
    }
}

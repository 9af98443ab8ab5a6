/*
 * Holds a list of pooled tagSinglePlayerMessageData entries in slot 0. reset disposes and clears
 * the entries and gives the slot a list. Serialize points the slot at msgList. Deserialize takes
 * the list left by unserialize_stream, detaches it from the slot, and copies its entries into
 * msgList.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class UserProto001156 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 玩家消息列表		玩家消息列表
		public List<tagSinglePlayerMessageData> msgList = new List<tagSinglePlayerMessageData>();
	
		public UserProto001156 () : base()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 108;
			proto_field.field_type_name = "tagSinglePlayerMessageData";
			// Entries go back to their pool here, so references taken from msgList before a reset
			// or Deserialize must not be used afterwards.
			if (msgList != null && msgList.Count > 0) {
				for (int i = 0; i < msgList.Count; i++) {
					msgList[i].Dispose();
				}
				msgList.Clear();
			}
			// assignment
			if (proto_field.object_value == null) {
				proto_field.object_value = msgList;
			} else {
				IList list = proto_field.object_value as IList;
				list.Clear();
			}
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001156", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.msgList;
			// serialize to stream
			serialize_stream(stream);
	
		}
	
		public override void Deserialize(ProtoReaderStream stream)
		{
			// fields reset
			reset();
	
			// unserialize from stream
			unserialize_stream(stream);
	
			// participate the fileds.
			ProtoField proto_field = null;
			IList listRef0 = null;
			proto_field = m_field_list[0];
			listRef0 = proto_field.object_value as IList;
			// With the slot emptied, the next reset hands it msgList; a non-matching entry becomes
			// null through the as-cast below.
			proto_field.object_value = null;
			// IList -> List<bool;int;uint;short...
			if (listRef0 != null) {
				for (int i = 0; i < listRef0.Count; i++) {
					this.msgList.Add(listRef0[i] as tagSinglePlayerMessageData);
				}
				listRef0.Clear();
			}
	
		}
	}
}

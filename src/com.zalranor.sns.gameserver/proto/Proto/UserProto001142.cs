/*
 * Holds a count and a list of pooled tagSingleZZGeniusPointData entries. reset empties both
 * curPointDatas and the list held by slot 1. Serialize points slot 1 at curPointDatas. Deserialize
 * drains whatever list unserialize_stream leaves in the slot into curPointDatas.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class UserProto001142 : ProtoMessage, IDisposable, IObjectInPool
	{
		// 当前剩余天赋点数	int	剩余天赋点数，就是还没有加能力值的点数	
		public uint remainGeniusPointValue = 0;
		// 当前天赋点数ID列表，count 代表天赋点数	[]tagSingleZZGeniusPointData	当前天赋点数ID列表	
		public List<tagSingleZZGeniusPointData> curPointDatas = new List<tagSingleZZGeniusPointData>();
	
		public UserProto001142 () : base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.remainGeniusPointValue = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 108;
			proto_field.field_type_name = "tagSingleZZGeniusPointData";
			// Each entry is disposed back to its pool before the list is cleared, so a caller
			// still holding an entry from an earlier message must not keep using it after reset or
			// Deserialize.
			if (curPointDatas != null && curPointDatas.Count > 0) {
				for (int i = 0; i < curPointDatas.Count; i++) {
					curPointDatas[i].Dispose();
				}
				curPointDatas.Clear();
			}
			// assignment
			if (proto_field.object_value == null) {
				proto_field.object_value = curPointDatas;
			} else {
				IList list = proto_field.object_value as IList;
				list.Clear();
			}
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto001142", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.remainGeniusPointValue;
			m_field_list[1].object_value = this.curPointDatas;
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
			IList listRef2 = null;
			proto_field = m_field_list[0];
			this.remainGeniusPointValue = proto_field.uint32_value;
	
			proto_field = m_field_list[1];
			listRef2 = proto_field.object_value as IList;
			// Detaching the slot makes the next reset point it back at curPointDatas.
			proto_field.object_value = null;
			// IList -> List<bool;int;uint;short...
			if (listRef2 != null) {
				for (int i = 0; i < listRef2.Count; i++) {
					// The as-cast turns any entry of another type into a null element rather than
					// throwing.
					this.curPointDatas.Add(listRef2[i] as tagSingleZZGeniusPointData);
				}
				listRef2.Clear();
			}
	
		}
	}
}

/*
 * Carries a list of unsigned IDs and one current ID. The list travels by reference through field
 * slot 0 and the single value by copy through slot 1. Deserialize adopts whatever list the reader
 * left in slot 0 instead of copying its items.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 发送玩家拥有的法则ID
	/// </summary>
	public class UserProto001106 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///玩家拥有的法则ID列表
        public List<UInt32> fazeIDs = new List<UInt32>();
        ///玩家当前选择的法则ID
        public UInt32 curFazeID;

		public UserProto001106()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 玩家拥有的法则ID列表
			ProtoField field = m_field_list[0];
			field.field_type = 103;
			fazeIDs.Clear();
			// Binds the public list to the slot when the slot is empty; otherwise the list already
			// in the slot is emptied, and that may be a different object from fazeIDs.
			if(field.object_value == null)
			{
				field.object_value = fazeIDs;
			}
			else
			{
				IList list = (IList)field.object_value;
				list.Clear();
			}
			}
			{ /// 玩家当前选择的法则ID
			ProtoField field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
            curFazeID = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001106>("UserProto001106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = fazeIDs;  /// 客户端->服务端
			m_field_list[1].uint32_value = curFazeID;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// If the reader left anything other than a List<UInt32> in the slot, the as-cast makes
			// fazeIDs null.
			fazeIDs = field.object_value as List<UInt32>;
			// With the slot now empty, the next reset clears the adopted list and binds it back
			// into the slot, so slot and field share one list again.
			field.object_value = null; /// 玩家拥有的法则ID列表
			field = m_field_list[1];
            curFazeID = field.uint32_value;  /// 玩家当前选择的法则ID
        }
	}
}

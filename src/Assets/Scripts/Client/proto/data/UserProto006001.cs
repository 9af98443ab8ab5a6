/*
 * Defines the request for a whole pack by packIndex and the reply that carries the same index plus
 * a list of tagSingleItemData. The reply owns its item entries. reset disposes each entry before
 * clearing packItems. Deserialize appends the decoded entries from slot 1 to packItems, nulls the
 * slot and clears the source list, so reset binds packItems again on the next cycle.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 获得背包全量数据
	/// </summary>
	public class UserProto006001 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 背包索引
		/// </summary>
		public uint packIndex;
		
		public UserProto006001()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.packIndex = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006001", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packIndex;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.packIndex = f.uint32_value;
		}
	}
	/// <summary>
	/// 拉取背包数据反馈
	/// </summary>
	public class UserProto006002 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 背包类型索引
		/// </summary>
		public uint packIndex;
		/// <summary>
		/// 物品数据队列
		/// </summary>
		public List<tagSingleItemData> packItems = new List<tagSingleItemData>();
		
		public UserProto006002()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Slot 0 is the uint index, and slot 1 is the item list with type code 108 and element
		/// name tagSingleItemData. Both are stamped on every reset because a recycled instance
		/// reaches this point still holding its previous contents.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.packIndex = 0U;
			f = m_field_list[1];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagSingleItemData";
			if(this.packItems != null && this.packItems.Count > 0){
				for(int i = 0; i < this.packItems.Count; i++){
					packItems[i].Dispose();
				}
				this.packItems.Clear();
			}
			
			if(f.object_value == null)
				f.object_value = this.packItems;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006002", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packIndex;
			this.m_field_list[1].object_value = this.packItems;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// packItems starts empty because reset has just cleared and disposed it, so after this
		/// call it holds the entries decoded for this message rather than those of an earlier one.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			System.Collections.IList temp_list = null;
			
			f = m_field_list[0];
			this.packIndex = f.uint32_value;
			
			f = m_field_list[1];
			temp_list = f.object_value as System.Collections.IList;
			f.object_value = null;
			
			if(temp_list != null)
			{
				for(int i = 0; i < temp_list.Count; i++)
				{
					this.packItems.Add(temp_list[i] as tagSingleItemData);
				}
				temp_list.Clear();
			}
		}
	}
}

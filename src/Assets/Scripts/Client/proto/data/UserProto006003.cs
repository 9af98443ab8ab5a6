/*
 * Defines pooled requests, replies and pushes for pack items. They cover moving an item between
 * the main and secondary packs by guid and destination index, using and selling items, a sell
 * reply with count and coins, empty requests, a lock request by guid, pushes of added items and of
 * removed guids, and a request and reply for stacked pack data. Each class keeps its public fields
 * and m_field_list slots in step through the constructor, reset, Serialize and Deserialize. Lists
 * of item objects are owned, disposed on reset and filled by copying, while lists of guids are
 * taken over from the slot by reference.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 请求主包裹物品拆分到辅包裹
	/// </summary>
	public class UserProto006003 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 主包裹的物品GUID
		/// </summary>
		public ulong srcItemGuid;
		/// <summary>
		/// 辅包裹索引
		/// </summary>
		public uint destPackIndex;
		
		/// <summary>
		/// Two slots: slot 0 holds srcItemGuid as a 64-bit value and slot 1 holds destPackIndex.
		/// The size must be set before init_fields because reset indexes both slots straight
		/// afterwards.
		/// </summary>
		public UserProto006003()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Each slot gets its type code again, 4 for the 64-bit guid and 3 for the uint index,
		/// together with a zero value. This keeps each slot matched to the value member that
		/// Serialize and Deserialize use for it.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.srcItemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.destPackIndex = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006003", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.srcItemGuid;
			this.m_field_list[1].uint32_value = this.destPackIndex;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// A field whose slot is not written by unserialize_stream keeps the zero from reset, so a
		/// srcItemGuid of 0 after a read may mean the guid was never present.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.srcItemGuid = f.uint64_value;
			f = m_field_list[1];
			this.destPackIndex = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求主包裹物品拆分到辅包裹
	/// </summary>
	public class UserProto006004 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 辅包裹的物品GUID
		/// </summary>
		public ulong srcItemGuid;
		/// <summary>
		/// 主包裹索引
		/// </summary>
		public uint destPackIndex;
		
		/// <summary>
		/// Same slot layout as UserProto006003, with the guid in slot 0 and the pack index in slot
		/// 1; only the field comments describe the opposite direction.
		/// </summary>
		public UserProto006004()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.srcItemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.destPackIndex = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006004", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.srcItemGuid;
			this.m_field_list[1].uint32_value = this.destPackIndex;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.srcItemGuid = f.uint64_value;
			f = m_field_list[1];
			this.destPackIndex = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求使用物品
	/// </summary>
	public class UserProto006005 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 物品Guid
		/// </summary>
		public ulong itemGuid;
		/// <summary>
		/// 使用物品数量（对于实际的物品可以不传，后台会默认为1）
		/// </summary>
		public uint useCount;
		
		public UserProto006005()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Both slots are rewritten here, so a pooled instance reused for a new request starts with
		/// guid 0 and count 0 unless the caller sets them before Serialize.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.useCount = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006005", this);
		}
		
		/// <summary>
		/// Slot 0 takes itemGuid through uint64_value and slot 1 takes useCount through
		/// uint32_value. Swapping the members between slots would write each value under the other
		/// slot's type code.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.m_field_list[1].uint32_value = this.useCount;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemGuid = f.uint64_value;
			f = m_field_list[1];
			this.useCount = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求使用物品
	/// </summary>
	public class UserProto006006 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 物品Guid
		/// </summary>
		public ulong itemGuid;
		/// <summary>
		/// 物品ID
		/// </summary>
		public uint itemID;
		/// <summary>
		/// 使用物品数量
		/// </summary>
		public uint useCount;
		
		public UserProto006006()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// Three slots in order: the guid with type code 4, then the item id and the use count with
		/// code 3 each.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.itemID = 0U;
			f = m_field_list[2];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.useCount = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006006", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.m_field_list[1].uint32_value = this.itemID;
			this.m_field_list[2].uint32_value = this.useCount;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Values are copied back in slot order 0, 1, 2, matching Serialize.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemGuid = f.uint64_value;
			f = m_field_list[1];
			this.itemID = f.uint32_value;
			f = m_field_list[2];
			this.useCount = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求出售物品
	/// </summary>
	public class UserProto006007 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 物品Guid
		/// </summary>
		public ulong itemGuid;
		/// <summary>
		/// 出售物品数量（对于实际的物品可以不传，后台会默认为1）
		/// </summary>
		public uint sellCount;
		
		/// <summary>
		/// Request with the same two-slot shape as UserProto006005: the 64-bit guid first, then the
		/// uint count.
		/// </summary>
		public UserProto006007()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.sellCount = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006007", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.m_field_list[1].uint32_value = this.sellCount;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemGuid = f.uint64_value;
			f = m_field_list[1];
			this.sellCount = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求出售物品 反馈
	/// </summary>
	public class UserProto006008 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 物品Guid
		/// </summary>
		public ulong itemGuid;
		/// <summary>
		/// 物品出售数量
		/// </summary>
		public uint sellCount;
		/// <summary>
		/// 出售收入金币数量
		/// </summary>
		public uint incomeCoins;
		
		public UserProto006008()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// Reply slots hold the guid in slot 0, the sold count in slot 1 and the coin income in
		/// slot 2. All are zeroed before every read, so no value from a previous sale survives on a
		/// recycled instance.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.sellCount = 0U;
			f = m_field_list[2];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.incomeCoins = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006008", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			this.m_field_list[1].uint32_value = this.sellCount;
			this.m_field_list[2].uint32_value = this.incomeCoins;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemGuid = f.uint64_value;
			f = m_field_list[1];
			this.sellCount = f.uint32_value;
			f = m_field_list[2];
			this.incomeCoins = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求物品自动排序
	/// </summary>
	public class UserProto006009 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Empty request; with m_field_size 0, reset has no slots to touch.
		/// </summary>
		public UserProto006009()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006009", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
		}
	}
	/// <summary>
	/// 请求物品自动获取配置
	/// </summary>
	public class UserProto006010 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Another empty request; apart from the type itself, it differs from UserProto006009 only
		/// in the name passed to recycle_instance.
		/// </summary>
		public UserProto006010()
		{
			m_field_size = 0;
			init_fields();
			reset();
		}
		public void reset()
		{
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006010", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
		}
	}
	/// <summary>
	/// 请求保存物品锁定状态
	/// </summary>
	public class UserProto006011 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 物品guid
		/// </summary>
		public ulong itemGuid;
		
		/// <summary>
		/// One 64-bit slot holding the item guid; the message carries no other field.
		/// </summary>
		public UserProto006011()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006011", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint64_value = this.itemGuid;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemGuid = f.uint64_value;
		}
	}
	/// <summary>
	/// 新增物品推送
	/// </summary>
	public class UserProto006014 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 数据
		/// </summary>
		public List<tagSingleItemData> itemDatas = new List<tagSingleItemData>();
		
		public UserProto006014()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// Disposes every tagSingleItemData in itemDatas back to the pool before clearing. A
		/// consumer that keeps item objects from a push must therefore be done with them before
		/// this message is reset or deserialized again.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagSingleItemData";
			if(this.itemDatas != null && this.itemDatas.Count > 0){
				for(int i = 0; i < this.itemDatas.Count; i++){
					itemDatas[i].Dispose();
				}
				this.itemDatas.Clear();
			}
			
			if(f.object_value == null)
				f.object_value = this.itemDatas;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006014", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.itemDatas;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Entries in slot 0 are appended to itemDatas through an as cast. The slot is nulled
		/// before its list is cleared, so the next reset binds itemDatas again.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			System.Collections.IList temp_list = null;
			
			f = m_field_list[0];
			temp_list = f.object_value as System.Collections.IList;
			f.object_value = null;
			
			if(temp_list != null)
			{
				for(int i = 0; i < temp_list.Count; i++)
				{
					this.itemDatas.Add(temp_list[i] as tagSingleItemData);
				}
				temp_list.Clear();
			}
		}
	}
	/// <summary>
	/// 移除物品推送
	/// </summary>
	public class UserProto006016 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 要移除物品的guid队列
		/// </summary>
		public List<ulong> itemGuids = new List<ulong>();
		
		public UserProto006016()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// ulong guids need no disposal, so the list is only cleared; the slot is marked with type
		/// code 104, the code used for both ulong lists in this file.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 104UL; // not typeof
			this.itemGuids.Clear();
			
			if(f.object_value == null)
				f.object_value = this.itemGuids;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006016", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.itemGuids;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			// Takes over the slot's list as itemGuids instead of copying, then nulls the slot so
			// the next reset binds whatever list itemGuids now refers to. If the slot held
			// anything but a List<ulong>, the as cast leaves itemGuids null.
			this.itemGuids = f.object_value as System.Collections.Generic.List<ulong>;
			f.object_value = null;
		}
	}
	/// <summary>
	/// 拉取包裹中的堆叠数据
	/// </summary>
	public class UserProto006017 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 背包索引
		/// </summary>
		public uint packIndex;
		
		/// <summary>
		/// Single uint slot carrying the pack index whose stacked data is requested.
		/// </summary>
		public UserProto006017()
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
			ProtoFactory.Instance().recycle_instance("UserProto006017", this);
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
	/// 反馈拉取包裹中的堆叠数据
	/// </summary>
	public class UserProto006018 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 背包类型索引
		/// </summary>
		public uint packIndex;
		/// <summary>
		/// 发生变化的物品数据队列
		/// </summary>
		public List<tagMergedItemData> changedItemDatas = new List<tagMergedItemData>();
		/// <summary>
		/// 已删除的物品guid队列
		/// </summary>
		public List<ulong> deletedItemGuids = new List<ulong>();
		
		public UserProto006018()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// Three slots are set up in order. Slot 0 holds the uint packIndex, slot 1 a list of
		/// tagMergedItemData that is disposed and cleared like the other object lists, and slot 2 a
		/// list of ulong guids that is only cleared.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.packIndex = 0U;
			f = m_field_list[1];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagMergedItemData";
			if(this.changedItemDatas != null && this.changedItemDatas.Count > 0){
				for(int i = 0; i < this.changedItemDatas.Count; i++){
					changedItemDatas[i].Dispose();
				}
				this.changedItemDatas.Clear();
			}
			
			if(f.object_value == null)
				f.object_value = this.changedItemDatas;
			else
				(f.object_value as System.Collections.IList).Clear();
			// Slot 2 is bound to deletedItemGuids on its own, separately from slot 1, so each list
			// slot points at its own field after a reset.
			f = m_field_list[2];
			f.field_type = 104UL; // not typeof
			this.deletedItemGuids.Clear();
			
			if(f.object_value == null)
				f.object_value = this.deletedItemGuids;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto006018", this);
		}
		
		/// <summary>
		/// All three slots are bound again from the current fields, so lists that were replaced on
		/// the object since the last reset are the ones written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.packIndex;
			this.m_field_list[1].object_value = this.changedItemDatas;
			this.m_field_list[2].object_value = this.deletedItemGuids;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// The two lists are read back differently: changedItemDatas keeps its own list and
		/// receives copied entries, while deletedItemGuids is replaced by the list from slot 2.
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
					this.changedItemDatas.Add(temp_list[i] as tagMergedItemData);
				}
				temp_list.Clear();
			}
			
			// Example: if slot 2 decodes to a list of three guids, deletedItemGuids becomes that
			// same list with Count 3, and slot 2 stays null until the next reset binds it again.
			f = m_field_list[2];
			this.deletedItemGuids = f.object_value as System.Collections.Generic.List<ulong>;
			f.object_value = null;
		}
	}
}

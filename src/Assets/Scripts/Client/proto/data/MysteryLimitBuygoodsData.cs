/*
 * Defines pooled wire messages for limited-purchase goods: an entry type carrying a shop id and a
 * start time, an empty request, two replies that each carry a list of those entries, and a
 * purchase request carrying one shop id. Every class follows the same cycle on the ProtoMessage
 * base. The constructor sets m_field_size, calls init_fields and then reset. Serialize copies the
 * public fields into m_field_list slots before serialize_stream, and Deserialize calls reset, then
 * unserialize_stream, then copies the slots back into the public fields. Dispose hands the
 * instance to ProtoFactory.recycle_instance under a string equal to its class name.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 可购买的礼包信息
	/// </summary>
	public class tagMysteryLimitBuygoodsData : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 商店Id
		/// </summary>
		public uint shopId;
		/// <summary>
		/// 有效时间s
		/// </summary>
		public uint startEffectiveTime;
		
		/// <summary>
		/// m_field_size has to be set before init_fields, because reset indexes m_field_list
		/// straight afterwards; here slot 0 carries shopId and slot 1 carries startEffectiveTime.
		/// </summary>
		public tagMysteryLimitBuygoodsData()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		/// <summary>
		/// Zeroes both public fields and their slots and stamps each slot's type code again; the
		/// code pairs type code 3 with uint32_value for every uint field in these messages.
		/// Deserialize calls this first, so a pooled instance reused after an earlier message
		/// starts from zero.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.shopId = 0U;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.startEffectiveTime = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagMysteryLimitBuygoodsData", this);
		}
		
		/// <summary>
		/// Slots are written from the public fields only here, so a change to shopId or
		/// startEffectiveTime made after this call is not in the stream already written; slot order
		/// 0, 1 must match the order Deserialize reads.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shopId;
			this.m_field_list[1].uint32_value = this.startEffectiveTime;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// If unserialize_stream leaves a slot untouched, the public field receives the zero that
		/// reset put there.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.shopId = f.uint32_value;
			f = m_field_list[1];
			this.startEffectiveTime = f.uint32_value;
		}
	}
	/// <summary>
	/// 请求获得可购买的充值
	/// </summary>
	public class UserProto005009 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Carries no fields: m_field_size is 0, reset has nothing to clear, and Deserialize reads
		/// nothing back.
		/// </summary>
		public UserProto005009()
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
			ProtoFactory.Instance().recycle_instance("UserProto005009", this);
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
	/// 反馈可购买的限购充值
	/// </summary>
	public class UserProto005010 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 可购买商品数组
		/// </summary>
		public List<tagMysteryLimitBuygoodsData> canBuyGoodsList = new List<tagMysteryLimitBuygoodsData>();
		
		public UserProto005010()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// The message owns its entries: each one is disposed back to the pool before the list is
		/// cleared, so callers must not keep entry references across a reset or a later
		/// Deserialize. Slot 0 gets type code 108 and the element type name
		/// tagMysteryLimitBuygoodsData.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagMysteryLimitBuygoodsData";
			if(this.canBuyGoodsList != null && this.canBuyGoodsList.Count > 0){
				for(int i = 0; i < this.canBuyGoodsList.Count; i++){
					canBuyGoodsList[i].Dispose();
				}
				this.canBuyGoodsList.Clear();
			}
			
			// After Deserialize the slot is null, so this branch binds canBuyGoodsList again;
			// after Serialize the slot already holds canBuyGoodsList, which the loop above has
			// emptied.
			if(f.object_value == null)
				f.object_value = this.canBuyGoodsList;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005010", this);
		}
		
		/// <summary>
		/// Binding the slot again here means that a list assigned to canBuyGoodsList after the last
		/// reset is still the one written.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.canBuyGoodsList;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Entries found in slot 0 are appended to canBuyGoodsList, which reset has just emptied,
		/// through an as cast, so an element of any other type is added as null.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			System.Collections.IList temp_list = null;
			
			f = m_field_list[0];
			temp_list = f.object_value as System.Collections.IList;
			// The slot is set to null before the source list is cleared, so the next reset binds
			// canBuyGoodsList instead of clearing that source list.
			f.object_value = null;
			
			if(temp_list != null)
			{
				for(int i = 0; i < temp_list.Count; i++)
				{
					this.canBuyGoodsList.Add(temp_list[i] as tagMysteryLimitBuygoodsData);
				}
				temp_list.Clear();
			}
		}
	}
	/// <summary>
	/// 购买限购充值物品
	/// </summary>
	public class UserProto005011 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 商店Id
		/// </summary>
		public uint shopId;
		
		/// <summary>
		/// Single uint slot at index 0 carrying shopId, stamped and zeroed in reset like the entry
		/// type's fields.
		/// </summary>
		public UserProto005011()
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
			this.shopId = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005011", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shopId;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.shopId = f.uint32_value;
		}
	}
	/// <summary>
	/// 反馈可购买的限购充值
	/// </summary>
	public class UserProto005012 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 可购买商品数组
		/// </summary>
		public List<tagMysteryLimitBuygoodsData> canBuyGoodsList = new List<tagMysteryLimitBuygoodsData>();
		
		/// <summary>
		/// Same single-list layout and entry type as UserProto005010, with the same disposal in
		/// reset and the same copy-and-null steps in Deserialize.
		/// </summary>
		public UserProto005012()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagMysteryLimitBuygoodsData";
			if(this.canBuyGoodsList != null && this.canBuyGoodsList.Count > 0){
				for(int i = 0; i < this.canBuyGoodsList.Count; i++){
					canBuyGoodsList[i].Dispose();
				}
				this.canBuyGoodsList.Clear();
			}
			
			if(f.object_value == null)
				f.object_value = this.canBuyGoodsList;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005012", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.canBuyGoodsList;
			
			serialize_stream(stream);
		}
		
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
					this.canBuyGoodsList.Add(temp_list[i] as tagMysteryLimitBuygoodsData);
				}
				temp_list.Clear();
			}
		}
	}
}

/*
 * Defines pooled messages for shop prices and purchases. They are a price entry with item id,
 * money type and a float price, an empty request, a reply carrying a list of tagSingleQuotaData, a
 * buy request with shop id and count, and an exchange request that adds a 64-bit item guid. Each
 * one keeps public fields and m_field_list slots in step. The constructor sizes the slots and
 * resets them, Serialize copies the fields into the slots before serialize_stream, and Deserialize
 * resets, reads, then copies the slots back. List entries are owned by the message and disposed on
 * reset.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 单个商品的货币信息
	/// </summary>
	public class tagSingleShopItemPriceInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		public uint itemID;
		/// <summary>
		/// 货币类型
		/// </summary>
		public uint moneyType;
		/// <summary>
		/// 商品价格
		/// </summary>
		public float price;
		
		public tagSingleShopItemPriceInfo()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// Slot 2 is the only float slot in these messages: it carries type code 5 and float_value,
		/// while the two uint slots carry code 3 and uint32_value. Changing a field's C# type means
		/// changing the code and the value member here, in Serialize and in Deserialize together.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.itemID = 0U;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.moneyType = 0U;
			f = m_field_list[2];
			f.field_type = 5UL; // not typeof
			f.float_value = 0F;
			this.price = 0F;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleShopItemPriceInfo", this);
		}
		
		/// <summary>
		/// Slot indexes 0, 1 and 2 map to itemID, moneyType and price, and Deserialize reads them
		/// back in the same order.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.itemID;
			this.m_field_list[1].uint32_value = this.moneyType;
			this.m_field_list[2].float_value = this.price;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.itemID = f.uint32_value;
			f = m_field_list[1];
			this.moneyType = f.uint32_value;
			f = m_field_list[2];
			this.price = f.float_value;
		}
	}
	/// <summary>
	/// 获得限购结束时间
	/// </summary>
	public class UserProto005003 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Empty request: no slots, so Serialize writes only what serialize_stream produces for an
		/// empty field list.
		/// </summary>
		public UserProto005003()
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
			ProtoFactory.Instance().recycle_instance("UserProto005003", this);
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
	/// 限购结束时间反馈
	/// </summary>
	public class UserProto005004 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 限购结束时间
		/// </summary>
		public List<tagSingleQuotaData> quotas = new List<tagSingleQuotaData>();
		
		public UserProto005004()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// Disposes each tagSingleQuotaData in quotas before clearing, which returns entries from
		/// an earlier read to the pool. Slot 0 is then bound to quotas, or, if it already holds a
		/// list, that list is cleared.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 108UL; // not typeof
			f.field_type_name = "tagSingleQuotaData";
			if(this.quotas != null && this.quotas.Count > 0){
				for(int i = 0; i < this.quotas.Count; i++){
					quotas[i].Dispose();
				}
				this.quotas.Clear();
			}
			
			if(f.object_value == null)
				f.object_value = this.quotas;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005004", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.quotas;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// Entries from slot 0 are copied into quotas through an as cast, so an element that is not
		/// a tagSingleQuotaData becomes null in quotas. The slot is nulled before the source list
		/// is cleared, so the next reset binds quotas again.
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
					this.quotas.Add(temp_list[i] as tagSingleQuotaData);
				}
				temp_list.Clear();
			}
		}
	}
	/// <summary>
	/// 购买商品
	/// </summary>
	public class UserProto005005 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 商店ID
		/// </summary>
		public uint shopID;
		/// <summary>
		/// 购买数量
		/// </summary>
		public uint count;
		
		/// <summary>
		/// Two uint slots: slot 0 carries shopID and slot 1 carries count.
		/// </summary>
		public UserProto005005()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.shopID = 0U;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.count = 0U;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005005", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shopID;
			this.m_field_list[1].uint32_value = this.count;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.shopID = f.uint32_value;
			f = m_field_list[1];
			this.count = f.uint32_value;
		}
	}
	/// <summary>
	/// 兑换商品
	/// </summary>
	public class UserProto005006 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 兑换商店ID
		/// </summary>
		public uint shopID;
		/// <summary>
		/// 兑换数量
		/// </summary>
		public uint count;
		/// <summary>
		/// 商店作为货币物品的guid
		/// </summary>
		public ulong itemGuid;
		
		public UserProto005006()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		/// <summary>
		/// itemGuid is the one 64-bit slot here, stamped with type code 4 and held in uint64_value;
		/// the other two slots use code 3 and uint32_value.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.shopID = 0U;
			f = m_field_list[1];
			f.field_type = 3UL; // not typeof
			f.uint32_value = 0U;
			this.count = 0U;
			f = m_field_list[2];
			f.field_type = 4UL; // not typeof
			f.uint64_value = 0UL;
			this.itemGuid = 0UL;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005006", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.shopID;
			this.m_field_list[1].uint32_value = this.count;
			this.m_field_list[2].uint64_value = this.itemGuid;
			
			serialize_stream(stream);
		}
		
		/// <summary>
		/// reset runs first, so a recycled instance does not keep shopID, count or itemGuid from an
		/// earlier message when a slot is not filled again by the stream.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			this.shopID = f.uint32_value;
			f = m_field_list[1];
			this.count = f.uint32_value;
			f = m_field_list[2];
			this.itemGuid = f.uint64_value;
		}
	}
}

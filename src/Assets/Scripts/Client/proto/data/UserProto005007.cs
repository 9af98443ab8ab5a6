/*
 * Defines an empty request and its reply, whose single slot carries a list of uint ids. The
 * reply's Deserialize does not copy elements the way the object lists elsewhere are copied. It
 * takes over the list found in slot 0 as chargeItemID and nulls the slot, so the next reset binds
 * that list back in.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 请求可购买礼包
	/// </summary>
	public class UserProto005007 : ProtoMessage, IDisposable, IObjectInPool
	{
		
		public UserProto005007()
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
			ProtoFactory.Instance().recycle_instance("UserProto005007", this);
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
	/// 可购买的礼包返回
	/// </summary>
	public class UserProto005008 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 可购买的礼包列表
		/// </summary>
		public List<uint> chargeItemID = new List<uint>();
		
		public UserProto005008()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// Plain uint elements need no Dispose, so the list is only cleared, and the slot is
		/// stamped with type code 103.
		/// </summary>
		public void reset()
		{
			var f = m_field_list[0];
			f.field_type = 103UL; // not typeof
			this.chargeItemID.Clear();
			
			if(f.object_value == null)
				f.object_value = this.chargeItemID;
			else
				(f.object_value as System.Collections.IList).Clear();
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto005008", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.chargeItemID;
			
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			var f = default(ProtoField);
			
			f = m_field_list[0];
			// chargeItemID now refers to the slot's list itself; if the slot held anything other
			// than a List<uint>, the as cast sets chargeItemID to null.
			this.chargeItemID = f.object_value as System.Collections.Generic.List<uint>;
			f.object_value = null;
		}
	}
}

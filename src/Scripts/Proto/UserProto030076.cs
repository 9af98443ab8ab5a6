/*
 * Holds five values, two unsigned counters, a 64-bit experience gain, a list of firework values
 * and a display flag, in fixed ProtoField slots 0 to 4. The constructor sets the slot count,
 * builds the slot list and calls reset, which sets each slot's wire type and zeroes both slot and
 * field. Serialize copies fields into slots before writing, and Deserialize resets, reads, then
 * copies slots back. All three methods must agree on slot order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class UserProto030076 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 领取宝箱次数
		/// </summary>
		public UInt32 collectBoxNumber;
		/// <summary>
		/// 领取宴会次数
		/// </summary>
		public UInt32 collectFeastNumber;
		/// <summary>
		/// 宴会增加的修行
		/// </summary>
		public UInt64 addExp;
		/// <summary>
		/// 烟花数据
		/// </summary>
		public List<uint> fireworksData = new List<uint>(); 
		/// <summary>
		/// 是否显示烟花
		/// </summary>
		public Boolean isDisplay;

		public UserProto030076 () 
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField pf;
			int index=0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.collectBoxNumber = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.collectFeastNumber = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64;
			pf.uint64_value = 0;
			this.addExp = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.VECTOR;
			this.fireworksData.Clear();
			// The list slot is shared by reference. When the slot is empty it takes this object's
			// own list; otherwise the list it already holds is cleared in place rather than
			// replaced.
			if(pf.object_value == null)
			{
				pf.object_value = this.fireworksData;
			}
			else
			{
				IList list = pf.object_value as IList;
				list.Clear ();
			}
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.BOOLEAN;
			pf.int32_value = 0;
			this.isDisplay = false;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030076",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value=this.collectBoxNumber;
			m_field_list[1].uint32_value=this.collectFeastNumber;
			m_field_list[2].uint64_value=this.addExp;
			m_field_list[3].object_value=this.fireworksData;
			// Booleans travel as an int32, with true as 1 and false as 0.
			m_field_list[4].int32_value=this.isDisplay ? 1 : 0;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first clears values left from earlier use of this pooled instance before
			// the stream is read.
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.collectBoxNumber = pf.uint32_value;
			pf=m_field_list[1];
			this.collectFeastNumber = pf.uint32_value;
			pf=m_field_list[2];
			this.addExp = pf.uint64_value;
			pf=m_field_list[3];
			// The decoded list becomes fireworksData and the slot is emptied, so the next reset
			// finds it null and binds this list into it again. The as-cast yields null if the slot
			// holds another type.
			this.fireworksData = pf.object_value as List<uint>;
			pf.object_value = null;
			pf=m_field_list[4];
			// Any nonzero value reads as true, so 2 gives true just as 1 does.
			this.isDisplay = pf.int32_value != 0;
		}
	}
}

/*
 * Carries a firework level and a count as two unsigned 32-bit slots. The constructor sizes and
 * builds the slot list before calling reset, because reset writes slots 0 and 1 by position.
 */
using System;

namespace Proto
{
	public class UserProto030086 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 烟花等级
		/// </summary>
		public UInt32 fireworkLevel;
		/// <summary>
		/// 配置燃放数
		/// </summary>
		public UInt32 number;

		public UserProto030086 () 
		{
			m_field_size = 2;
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
			this.fireworkLevel = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.number = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030086",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value=this.fireworkLevel;
			m_field_list[1].uint32_value=this.number;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset runs before reading so that a reused pooled instance starts from zeros. Values
			// are then taken back from the same slot indices Serialize fills.
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.fireworkLevel = pf.uint32_value;
			pf=m_field_list[1];
			this.number = pf.uint32_value;
		}
	}
}

/*
 * Carries one 32-bit id in slot 0. Per its field comment, the value 0 means the client chooses the
 * item itself.
 */
using System;

namespace Proto
{
	public class UserProto031009 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 圣器id 为0则客户端自己选择圣器
		/// </summary>
		public UInt32 shengqiId;

		public UserProto031009 () 
		{
			m_field_size = 1;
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
			this.shengqiId = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto031009",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The value 0 is sent unchanged, and reset also leaves the field at 0, so an id that
			// was never set means the client chooses.
			m_field_list[0].uint32_value=this.shengqiId;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.shengqiId = pf.uint32_value;
		}
	}
}

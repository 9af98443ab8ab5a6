/*
 * Carries a single unsigned 32-bit value, a cooldown expiry time, in slot 0. The constructor,
 * reset, Serialize and Deserialize all use that one index.
 */
using System;

namespace Proto
{
	public class UserProto030088 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 使用CD过期时间
		/// </summary>
		public UInt32 cdExpiredTime;

		public UserProto030088 () 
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
			this.cdExpiredTime = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030088",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The value is copied into the slot just before writing, so changes made to the field
			// after Serialize are not sent.
			m_field_list[0].uint32_value=this.cdExpiredTime;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.cdExpiredTime = pf.uint32_value;
		}
	}
}

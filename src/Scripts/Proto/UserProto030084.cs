/*
 * Carries one player's 64-bit guid and name in two positional slots, 0 for the guid and 1 for the
 * name. Reset zeroes both and sets their wire types, Serialize copies the fields into the slots
 * before writing, and Deserialize resets, reads and copies them back.
 */
using System;

namespace Proto
{
	public class UserProto030084 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 请求对象的guid
		/// </summary>
		public UInt64 playerGuid;
		/// <summary>
		/// 请求对象的角色名
		/// </summary>
		public string playerName = string.Empty;

		public UserProto030084 () 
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
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64;
			pf.uint64_value = 0;
			this.playerGuid = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.STRING;
			pf.string_value = string.Empty;
			this.playerName = string.Empty;
		}

		public void Dispose()
		{
			// Returns this instance to the factory pool under its class name, so the string must
			// match that name exactly.
			ProtoFactory.Instance().recycle_instance("UserProto030084",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value=this.playerGuid;
			m_field_list[1].string_value=this.playerName;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.playerGuid = pf.uint64_value;
			pf=m_field_list[1];
			this.playerName = pf.string_value;
		}
	}
}

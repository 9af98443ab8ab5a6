/*
 * Carries a single uint, prevMapID, in slot 0. reset zeroes the slot and the member together.
 * Serialize copies the member into the slot and writes, and Deserialize zeroes both, reads the
 * stream, then copies the slot's value back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto002001 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint prevMapID = (uint)0;
		public UserProto002001()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			prevMapID = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002001>("UserProto002001", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = prevMapID;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			prevMapID = field.uint32_value;
		}
	}
}

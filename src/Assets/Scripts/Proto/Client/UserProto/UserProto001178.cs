/*
 * Carries a single unsigned 64-bit value, bonusMountItemGuid, in slot 0. reset zeroes the slot and
 * the member together. Serialize pushes the member into the slot and writes, and Deserialize
 * zeroes both, reads the stream, then pulls the slot's value back into the member.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto001178 : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong bonusMountItemGuid = (ulong)0;
		public UserProto001178()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT64;
			field.uint64_value = (ulong)0;
			bonusMountItemGuid = (ulong)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001178>("UserProto001178", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = bonusMountItemGuid;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			bonusMountItemGuid = field.uint64_value;
		}
	}
}

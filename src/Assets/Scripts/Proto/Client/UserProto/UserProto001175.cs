/*
 * Carries one string, recordData, in slot 0. The constructor sizes the slot table to one and
 * resets it. Serialize copies recordData into the slot before writing, and Deserialize empties
 * both the slot and the member, reads the stream, then copies the slot's string back.
 */
using UnityEngine;
using System;

namespace Proto
{
	public class UserProto001175 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string recordData = string.Empty;
		public UserProto001175()
		{
			m_field_size = 1;

			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_STRING;
			field.string_value = string.Empty;
			recordData = string.Empty;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto001175>("UserProto001175", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = recordData;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			recordData = field.string_value;
		}
	}
}

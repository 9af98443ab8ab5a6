/*
 * Message carrying one text value, newPlacard, in slot 0. Serialize copies it into the slot's
 * string_value before writing. Deserialize reads it back after reset and decoding, and reset sets
 * both copies to the empty string.
 */
using System;
namespace Proto
{
	public class UserProto013037 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string newPlacard = string.Empty;

		public UserProto013037()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 7uL;
			protoField.string_value = string.Empty;
			newPlacard = string.Empty;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013037>("UserProto013037", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = newPlacard;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			newPlacard = protoField.string_value;
		}
	}
}

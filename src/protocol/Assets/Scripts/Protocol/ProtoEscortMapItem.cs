/*
 * Holds one escort map entry: a type, a 64-bit id, x and y coordinates and a name, in five
 * ProtoField slots. Values are copied into the slots just before serialize_stream and copied out
 * after unserialize_stream. Deserialize resets first. Dispose recycles the object through
 * ProtoFactory.
 */
using System;

namespace Proto
{
	public class ProtoEscortMapItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public long id;
		public int x;
		public int y;
		public string name = string.Empty;

		public ProtoEscortMapItem()
		{
			m_field_size = 5ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1ul;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			// Slot 1 carries a 64-bit id, so its type code is 2 and it uses int64_value; changing
			// the C# type of id means changing both the code and the value member used in all
			// three methods.
			field.field_type = 2ul;
			field.int64_value = 0L;
			id = 0L;

			field = m_field_list[2];
			field.field_type = 1ul;
			field.int32_value = 0;
			x = 0;

			field = m_field_list[3];
			field.field_type = 1ul;
			field.int32_value = 0;
			y = 0;

			field = m_field_list[4];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			name = string.Empty;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEscortMapItem>("ProtoEscortMapItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int64_value = id;
			m_field_list[2].int32_value = x;
			m_field_list[3].int32_value = y;
			m_field_list[4].string_value = name;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			id = field.int64_value;

			field = m_field_list[2];
			x = field.int32_value;

			field = m_field_list[3];
			y = field.int32_value;

			field = m_field_list[4];
			name = field.string_value;
		}
	}
}

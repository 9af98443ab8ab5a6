/*
 * Record for one guild warehouse log entry, used as a list element by the warehouse record
 * message. It holds the applyerName text in slot 0 and three 32-bit values, oprType, equipCode and
 * oprTime, in slots 1 to 3. Serialize copies the public fields into their slots before writing.
 * Deserialize reads them back after reset and decoding. reset sets the text to empty and the
 * numbers to zero, so a record taken from the pool carries nothing over.
 */
using System;
namespace Proto
{
	public class tagSingleGuildWarehouseRecord : ProtoMessage, IDisposable, IObjectInPool
	{
		public string applyerName = string.Empty;

		public uint oprType;

		public uint equipCode;

		public uint oprTime;

		public tagSingleGuildWarehouseRecord()
		{
			m_field_size = 4uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Slot 0 uses string_value and slots 1 to 3 use uint32_value. The same index-to-member
			// pairing must hold in Serialize and Deserialize.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 7uL;
			protoField.string_value = string.Empty;
			applyerName = string.Empty;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			oprType = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			equipCode = 0u;
			protoField = m_field_list[3];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			oprTime = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleGuildWarehouseRecord>("tagSingleGuildWarehouseRecord", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = applyerName;
			m_field_list[1].uint32_value = oprType;
			m_field_list[2].uint32_value = equipCode;
			m_field_list[3].uint32_value = oprTime;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			applyerName = protoField.string_value;
			protoField = m_field_list[1];
			oprType = protoField.uint32_value;
			protoField = m_field_list[2];
			equipCode = protoField.uint32_value;
			protoField = m_field_list[3];
			oprTime = protoField.uint32_value;
		}
	}
}

/*
 * Record for one guild bank entry, used as a list element and as a nested field by the guild bank
 * messages. It carries a 64-bit itemGuid, two 32-bit values, equipCode and amount, and a nested
 * equipment data object in slot 3. Serialize copies all four into their slots before writing.
 * Deserialize reads the scalars and swaps in the decoded nested object. The record is pooled:
 * Dispose hands it to the factory, and reset readies it for reuse.
 */
using System;
namespace Proto
{
	public class tagSingleGuildBankItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public ulong itemGuid;

		public uint equipCode;

		public uint amount;

		public tagEquipmentPropData equipmentData = ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData;

		public tagSingleGuildBankItem()
		{
			m_field_size = 4uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			itemGuid = 0uL;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			equipCode = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			amount = 0u;
			protoField = m_field_list[3];
			protoField.field_type = 8uL;
			protoField.field_type_name = "tagEquipmentPropData";
			// The nested equipment object is reset in place if present, or created from the
			// factory if missing. It is then bound to slot 3 so the base class can write it or
			// decode into it.
			if (equipmentData != null)
			{
				equipmentData.reset();
			}
			else
			{
				equipmentData = (ProtoFactory.Instance().create_instance("tagEquipmentPropData") as tagEquipmentPropData);
			}
			protoField.object_value = equipmentData;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleGuildBankItem>("tagSingleGuildBankItem", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = itemGuid;
			m_field_list[1].uint32_value = equipCode;
			m_field_list[2].uint32_value = amount;
			m_field_list[3].object_value = equipmentData;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			itemGuid = protoField.uint64_value;
			protoField = m_field_list[1];
			equipCode = protoField.uint32_value;
			protoField = m_field_list[2];
			amount = protoField.uint32_value;
			protoField = m_field_list[3];
			// The previous equipment object goes back to the pool before equipmentData takes the
			// slot's decoded object. The slot is cleared so the next reset binds equipmentData
			// again.
			if (equipmentData != null)
			{
				equipmentData.Dispose();
			}
			equipmentData = (protoField.object_value as tagEquipmentPropData);
			protoField.object_value = null;
		}
	}
}

/*
 * Message carrying a nested bank item record plus three scalars: updateType, playerUid and
 * equipPoint. Slot 0 holds the nested updateItem even though it is declared second; slots 1 to 3
 * hold the scalars in the order reset sets them. Serialize copies every value into its slot before
 * writing. Deserialize reads them back after reset and decoding.
 */
using System;
namespace Proto
{
	public class UserProto013026 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint updateType;

		public tagSingleGuildBankItem updateItem = ProtoFactory.Instance().create_instance("tagSingleGuildBankItem") as tagSingleGuildBankItem;

		public ulong playerUid;

		public uint equipPoint;

		public UserProto013026()
		{
			m_field_size = 4uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			// reset reuses the existing nested record by resetting it, or creates one from the
			// factory if it is missing, and then binds it to slot 0 for the base class.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 8uL;
			protoField.field_type_name = "tagSingleGuildBankItem";
			if (updateItem != null)
			{
				updateItem.reset();
			}
			else
			{
				updateItem = (ProtoFactory.Instance().create_instance("tagSingleGuildBankItem") as tagSingleGuildBankItem);
			}
			protoField.object_value = updateItem;
			protoField = m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			updateType = 0u;
			protoField = m_field_list[2];
			protoField.field_type = 4uL;
			protoField.uint64_value = 0uL;
			playerUid = 0uL;
			protoField = m_field_list[3];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			equipPoint = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013026>("UserProto013026", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = updateItem;
			m_field_list[1].uint32_value = updateType;
			m_field_list[2].uint64_value = playerUid;
			m_field_list[3].uint32_value = equipPoint;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// The old nested record goes back to the pool before updateItem takes the decoded
			// object from the slot. The slot is then cleared so the next reset binds updateItem to
			// it.
			if (updateItem != null)
			{
				updateItem.Dispose();
			}
			updateItem = (protoField.object_value as tagSingleGuildBankItem);
			protoField.object_value = null;
			protoField = m_field_list[1];
			updateType = protoField.uint32_value;
			protoField = m_field_list[2];
			playerUid = protoField.uint64_value;
			protoField = m_field_list[3];
			equipPoint = protoField.uint32_value;
		}
	}
}

/*
 * Record of one player's draw: a 64-bit plrGuid, plrName, gambledTime and gainedItemID, mapped to
 * slots 0 to 3 of the base field list. It appears both nested in the single-record update message
 * and as elements of the server history list. Those owners reuse it through reset or hand it back
 * to the pool through Dispose.
 */
using System;

#pragma warning disable 1591

namespace Proto {
public class tagSinglePlayerItemGambleRecord : ProtoMessage, IDisposable, IObjectInPool {

	public ulong plrGuid;
	public uint gambledTime;
	public uint gainedItemID;

	public string plrName = string.Empty;

	public tagSinglePlayerItemGambleRecord() {
		m_field_size = 0x4;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x4;
		field.uint64_value = 0UL;
		plrGuid = 0UL;
		// Slot order differs from declaration order: plrName is slot 1 though declared last, so
		// matching by index is what pairs each field with its slot.
		field = m_field_list[1];
		field.field_type = 0x7;
		field.string_value = string.Empty;
		plrName = string.Empty;
		field = m_field_list[2];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambledTime = 0U;
		field = m_field_list[3];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gainedItemID = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<tagSinglePlayerItemGambleRecord>(
			"tagSinglePlayerItemGambleRecord", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint64_value = plrGuid;
		m_field_list[1].string_value = plrName;
		m_field_list[2].uint32_value = gambledTime;
		m_field_list[3].uint32_value = gainedItemID;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		plrGuid = field.uint64_value;
		field = m_field_list[1];
		plrName = field.string_value;
		field = m_field_list[2];
		gambledTime = field.uint32_value;
		field = m_field_list[3];
		gainedItemID = field.uint32_value;
	}
}

} // namespace Proto

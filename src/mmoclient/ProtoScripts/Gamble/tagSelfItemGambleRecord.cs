/*
 * Record of two unsigned values, gambledTime in slot 0 and gainedItemID in slot 1, used as the
 * nested object of the personal update message. Serialize copies both into their slots;
 * Deserialize zeroes them through reset, reads the stream, and copies them back.
 */
using System;

#pragma warning disable 1591

namespace Proto {
public class tagSelfItemGambleRecord : ProtoMessage, IDisposable, IObjectInPool {

	public uint gambledTime;
	public uint gainedItemID;

	public tagSelfItemGambleRecord() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	/// <summary>
	/// The owning message also calls reset when it reuses this record instead of asking the factory
	/// for a new one.
	/// </summary>
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambledTime = 0U;
		field = m_field_list[1];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gainedItemID = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<tagSelfItemGambleRecord>(
			"tagSelfItemGambleRecord", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambledTime;
		m_field_list[1].uint32_value = gainedItemID;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gambledTime = field.uint32_value;
		field = m_field_list[1];
		gainedItemID = field.uint32_value;
	}
}

} // namespace Proto

/*
 * Pairs a gambleType value with one nested tagSinglePlayerItemGambleRecord, mapped to slots 0 and
 * 1 of the base field list. The record is held in slot 1 by reference rather than copied. For that
 * reason reset and Serialize both point the slot at the current newRecordData, and Deserialize
 * swaps in the object the stream produced.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 更新全服押注数据 28020
/// </summary>
public class UserProto028020 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;
	/// <summary>
	/// 新记录
	/// </summary>
	public tagSinglePlayerItemGambleRecord newRecordData = ProtoFactory.Instance().create_instance("tagSinglePlayerItemGambleRecord") as tagSinglePlayerItemGambleRecord;

	public UserProto028020() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleType = 0U;
		field = m_field_list[1];
		field.field_type = 0x8;
		field.field_type_name = "tagSinglePlayerItemGambleRecord";
		// Reuses the existing record by resetting it; a new one is taken from the factory only
		// when newRecordData was left null.
		if (null != newRecordData) {
			newRecordData.reset();
		} else {
			newRecordData = ProtoFactory.Instance().create_instance("tagSinglePlayerItemGambleRecord") as tagSinglePlayerItemGambleRecord;
		}
		field.object_value = newRecordData;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028020>(
			"UserProto028020", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		// Re-pointing the slot picks up a record the caller may have assigned to newRecordData
		// since the last reset.
		m_field_list[1].object_value = newRecordData;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gambleType = field.uint32_value;
		field = m_field_list[1];
		// The previous record goes back to its pool and the object left in slot 1 becomes
		// newRecordData; clearing the slot leaves this field as the message's only reference to
		// it.
		if (null != newRecordData) {
			newRecordData.Dispose();
		}
		newRecordData = field.object_value as tagSinglePlayerItemGambleRecord;
		field.object_value = null;
	}
}

} // namespace Proto

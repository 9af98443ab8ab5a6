/*
 * Pairs a gambleType value with one nested tagSelfItemGambleRecord, mapped to slots 0 and 1 of the
 * base field list. The record travels by reference: reset and Serialize keep slot 1 pointing at
 * selfGambledData. Deserialize adopts the object that unserialize_stream left in the slot.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 更新个人押注数据 28022
/// </summary>
public class UserProto028022 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;
	/// <summary>
	/// 历史抽中物品数据
	/// </summary>
	public tagSelfItemGambleRecord selfGambledData = ProtoFactory.Instance().create_instance("tagSelfItemGambleRecord") as tagSelfItemGambleRecord;

	public UserProto028022() {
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
		field.field_type_name = "tagSelfItemGambleRecord";
		// An existing record is reset in place; the factory is asked for a fresh one only if
		// selfGambledData is null.
		if (null != selfGambledData) {
			selfGambledData.reset();
		} else {
			selfGambledData = ProtoFactory.Instance().create_instance("tagSelfItemGambleRecord") as tagSelfItemGambleRecord;
		}
		field.object_value = selfGambledData;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028022>(
			"UserProto028022", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		m_field_list[1].object_value = selfGambledData;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gambleType = field.uint32_value;
		field = m_field_list[1];
		// The old record is disposed back to the pool before the slot's object replaces it. The
		// slot is then cleared, so only selfGambledData refers to the record.
		if (null != selfGambledData) {
			selfGambledData.Dispose();
		}
		selfGambledData = field.object_value as tagSelfItemGambleRecord;
		field.object_value = null;
	}
}

} // namespace Proto

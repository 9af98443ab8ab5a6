/*
 * Carries gambleType and a list of tagSinglePlayerItemGambleRecord entries in slots 0 and 1 of the
 * base field list. reset zeroes gambleType, disposes and clears every stored record, and points
 * slot 1 at serverGambledHistoryDatas when the slot is empty. Deserialize moves each record out of
 * the list that unserialize_stream left in slot 1 into serverGambledHistoryDatas, then empties and
 * detaches that slot list.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 全服押注数据 28018
/// </summary>
public class UserProto028018 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;
	/// <summary>
	/// 历史抽中物品数据
	/// </summary>
	public List<tagSinglePlayerItemGambleRecord> serverGambledHistoryDatas = new List<tagSinglePlayerItemGambleRecord>();

	public UserProto028018() {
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
		field.field_type = 0x6c;
		field.field_type_name = "tagSinglePlayerItemGambleRecord";
		// Records are disposed before Clear, so a reused instance hands its old history entries
		// back to their pool.
		if (null != serverGambledHistoryDatas) {
			if (serverGambledHistoryDatas.Count > 0) {
				for (int i = 0; i < serverGambledHistoryDatas.Count; ++i) {
					serverGambledHistoryDatas[i].Dispose();
				}
				serverGambledHistoryDatas.Clear();
			}
		}
		if (null == field.object_value) {
			field.object_value = serverGambledHistoryDatas;
		} else {
			var list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028018>(
			"UserProto028018", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		m_field_list[1].object_value = serverGambledHistoryDatas;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		gambleType = field.uint32_value;
		field = m_field_list[1];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		// A null or non-list slot value leaves serverGambledHistoryDatas empty, since reset
		// already cleared it. Entries not of the record type are added as null.
		if (null != list) {
			for (int i = 0; i < list.Count; ++i) {
				serverGambledHistoryDatas.Add(list[i] as tagSinglePlayerItemGambleRecord);
			}
			list.Clear();
		}
	}
}

} // namespace Proto

/*
 * Result message with four slots in the base field list, in this index order: gambleType,
 * gambleTimesType, a list of tagItemGainedNoticeData, and shengeChips. The scalars are copied in
 * and out of their slots. The list travels by reference, so reset, Serialize and Deserialize keep
 * slot 2 and gambleResultList in step. reset disposes old list elements before clearing, and
 * Deserialize moves elements from the slot list into gambleResultList.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 赌坊物品转盘结果 28014
/// </summary>
public class UserProto028014 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;
	/// <summary>
	/// 免费0,1次10,10次15.5元宝货币抽 gbmTimesType
	/// </summary>
	public uint gambleTimesType;
	/// <summary>
	/// 获得物品列表
	/// </summary>
	public List<tagItemGainedNoticeData> gambleResultList = new List<tagItemGainedNoticeData>();
	/// <summary>
	/// 剩余的晶石数量
	/// </summary>
	public uint shengeChips;

	public UserProto028014() {
		m_field_size = 0x4;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleType = 0U;
		field = m_field_list[1];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleTimesType = 0U;
		field = m_field_list[2];
		field.field_type = 0x6c;
		field.field_type_name = "tagItemGainedNoticeData";
		// Each old element is disposed back to its pool before Clear, so results from a previous
		// use are not kept.
		if (null != gambleResultList) {
			if (gambleResultList.Count > 0) {
				for (int i = 0; i < gambleResultList.Count; ++i) {
					gambleResultList[i].Dispose();
				}
				gambleResultList.Clear();
			}
		}
		// An existing slot list is emptied in place rather than replaced.
		if (null == field.object_value) {
			field.object_value = gambleResultList;
		} else {
			var list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[3];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		shengeChips = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028014>(
			"UserProto028014", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		m_field_list[1].uint32_value = gambleTimesType;
		m_field_list[2].object_value = gambleResultList;
		m_field_list[3].uint32_value = shengeChips;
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
		gambleTimesType = field.uint32_value;
		field = m_field_list[2];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		// Example: if the stream yields two item entries, gambleResultList gets both and the slot
		// list is emptied. Slot 2 stays null until the next reset points it at gambleResultList
		// again.
		if (null != list) {
			for (int i = 0; i < list.Count; ++i) {
				gambleResultList.Add(list[i] as tagItemGainedNoticeData);
			}
			list.Clear();
		}
		field = m_field_list[3];
		shengeChips = field.uint32_value;
	}
}

} // namespace Proto

/*
 * Carries two lists of unsigned activity ids in slots 0 and 1 of the base field list, held by
 * reference. reset empties both public lists, and either points an empty slot at its list or
 * empties the list already there. Deserialize does not copy elements: it adopts whatever
 * List<uint> each slot holds as the new public list, then detaches the slot.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 玩家成就活动状态信息 29002
/// </summary>
public class UserProto029002 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// 已完成的活动id
	/// </summary>
	public List<uint> fullFinishedAcIDs = new List<uint>();
	/// <summary>
	/// 未领取奖励的活动id
	/// </summary>
	public List<uint> pendingGotBonusAcIDs = new List<uint>();

	public UserProto029002() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x67;
		fullFinishedAcIDs.Clear();
		if (null == field.object_value) {
			field.object_value = fullFinishedAcIDs;
		} else {
			var list = field.object_value as System.Collections.IList;
			list.Clear();
		}
		field = m_field_list[1];
		field.field_type = 0x67;
		pendingGotBonusAcIDs.Clear();
		if (null == field.object_value) {
			field.object_value = pendingGotBonusAcIDs;
		} else {
			var list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto029002>(
			"UserProto029002", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = fullFinishedAcIDs;
		m_field_list[1].object_value = pendingGotBonusAcIDs;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		// If the slot does not hold a List<uint>, the as cast sets fullFinishedAcIDs to null
		// rather than throwing.
		fullFinishedAcIDs = field.object_value as List<uint>;
		field.object_value = null;
		field = m_field_list[1];
		pendingGotBonusAcIDs = field.object_value as List<uint>;
		field.object_value = null;
	}
}

} // namespace Proto

/*
 * Holds a list of tagFirstSkillBossSingleBossData records in slot 0 of the base field list. reset
 * disposes every element and empties the list. Deserialize takes the list that unserialize_stream
 * left in the slot, copies its elements into bossDataList and empties that slot list.
 */
using System;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 击杀boss活动信息推送 27024
/// </summary>
public class UserProto027024 : ProtoMessage, IDisposable, IObjectInPool {

	public List<tagFirstSkillBossSingleBossData> bossDataList = new List<tagFirstSkillBossSingleBossData>();

	public UserProto027024() {
		m_field_size = 0x1;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x6c;
		field.field_type_name = "tagFirstSkillBossSingleBossData";
		if (null != bossDataList) {
			if (bossDataList.Count > 0) {
				for (int i = 0; i < bossDataList.Count; ++i) {
					bossDataList[i].Dispose();
				}
				bossDataList.Clear();
			}
		}
		// The slot keeps a reference to a list; when one is already there it is only emptied, not
		// replaced.
		if (null == field.object_value) {
			field.object_value = bossDataList;
		} else {
			var list = field.object_value as System.Collections.IList;
			list.Clear();
		}
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto027024>(
			"UserProto027024", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].object_value = bossDataList;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		// Example: a slot list of three records leaves bossDataList with those three in order and
		// the slot list empty. An element of another type is added as null because of the as cast.
		if (null != list) {
			for (int i = 0; i < list.Count; ++i) {
				bossDataList.Add(list[i] as tagFirstSkillBossSingleBossData);
			}
			list.Clear();
		}
	}
}

} // namespace Proto

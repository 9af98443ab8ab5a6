/*
 * Carries one bossId, copied into slot 0 of the base field list by Serialize and out of it by
 * Deserialize after reset has zeroed both.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 领取BOSS奖励 27029
/// </summary>
public class UserProto027029 : ProtoMessage, IDisposable, IObjectInPool {

	public uint bossId;

	/// <summary>
	/// m_field_size must be set before init_fields, and reset indexes the slots that init_fields
	/// builds, so this order is required.
	/// </summary>
	public UserProto027029() {
		m_field_size = 0x1;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		bossId = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto027029>(
			"UserProto027029", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = bossId;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		bossId = field.uint32_value;
	}
}

} // namespace Proto

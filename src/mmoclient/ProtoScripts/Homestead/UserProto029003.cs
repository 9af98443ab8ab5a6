/*
 * Request carrying two unsigned indices, acMainClassIndex in slot 0 and acSubClassIndex in slot 1
 * of the base field list. Serialize copies both into their slots just before serialize_stream.
 * Deserialize resets them to zero, reads the stream and copies the slots back.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 打开成就活动界面 29003
/// </summary>
public class UserProto029003 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// 需要打开的大类
	/// </summary>
	public uint acMainClassIndex;
	/// <summary>
	/// 需要打开的子类
	/// </summary>
	public uint acSubClassIndex;

	/// <summary>
	/// reset also runs in the constructor, so a new instance already has both slots typed and
	/// zeroed before any Serialize call.
	/// </summary>
	public UserProto029003() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		acMainClassIndex = 0U;
		field = m_field_list[1];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		acSubClassIndex = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto029003>(
			"UserProto029003", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = acMainClassIndex;
		m_field_list[1].uint32_value = acSubClassIndex;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		acMainClassIndex = field.uint32_value;
		field = m_field_list[1];
		acSubClassIndex = field.uint32_value;
	}
}

} // namespace Proto

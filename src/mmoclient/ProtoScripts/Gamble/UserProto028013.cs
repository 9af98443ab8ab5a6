/*
 * Sends two unsigned values, gambleType in slot 0 and gambleTimesType in slot 1 of the base field
 * list. Serialize copies the public fields into the slots right before serialize_stream, so
 * changes made since the last call are picked up. Deserialize runs the same mapping backwards
 * after reset.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 客户端请求赌坊物品 28013
/// </summary>
public class UserProto028013 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;
	/// <summary>
	/// 免费0,1次10,10次15.5元宝货币抽 gbmTimesType
	/// </summary>
	public uint gambleTimesType;

	public UserProto028013() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	/// <summary>
	/// Both slots and fields go to zero, so a pooled instance reused for a new request starts
	/// clean.
	/// </summary>
	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleType = 0U;
		field = m_field_list[1];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleTimesType = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028013>(
			"UserProto028013", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		m_field_list[1].uint32_value = gambleTimesType;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gambleType = field.uint32_value;
		field = m_field_list[1];
		gambleTimesType = field.uint32_value;
	}
}

} // namespace Proto

/*
 * Carries a single unsigned gambleType value through slot 0 of the base field list. Serialize
 * copies it into the slot before writing, and Deserialize copies it back out after reading.
 * Dispose returns the instance to the factory pool.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 个人押注数据 28017
/// </summary>
public class UserProto028017 : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// cs:0赌坊一 1:赌坊二
	/// </summary>
	public uint gambleType;

	public UserProto028017() {
		m_field_size = 0x1;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		gambleType = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto028017>(
			"UserProto028017", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = gambleType;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		// reset runs first, so a reused pooled instance starts from zero before the stream fills
		// the slot.
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		gambleType = field.uint32_value;
	}
}

} // namespace Proto

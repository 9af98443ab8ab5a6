/*
 * Request message with zero fields: m_field_size is 0, reset has nothing to clear, and Serialize
 * and Deserialize only call the base stream routines, with no field slots to copy in or out.
 */
using System;

#pragma warning disable 1591

namespace Proto {
/// <summary>
/// 客户端请求全民BOSS信息 27027
/// </summary>
public class UserProto027027 : ProtoMessage, IDisposable, IObjectInPool {

	public UserProto027027() {
		m_field_size = 0x0;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<UserProto027027>(
			"UserProto027027", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
	}
}

} // namespace Proto

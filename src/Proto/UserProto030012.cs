/*
 * Carries one uint, titleId, in slot 0 with type code 3. Serialize copies it in before
 * serialize_stream, and Deserialize resets it to 0, lets unserialize_stream fill the slot and
 * copies it back. Dispose hands the instance to recycle_instance.
 */
using System;

namespace Proto
{
	public class UserProto030012 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint titleId;

		public UserProto030012()
		{
			this.m_field_size = 1uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.titleId = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030012>("UserProto030012", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.titleId;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.titleId = protoField.uint32_value;
		}
	}
}

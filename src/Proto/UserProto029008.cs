/*
 * Carries one uint, acID, in slot 0 of m_field_list. Serialize copies it into the slot before
 * serialize_stream, and Deserialize resets it to 0, lets unserialize_stream fill the slot and
 * copies it back. Dispose passes the instance to the factory's recycle_instance.
 */
using System;

namespace Proto
{
	public class UserProto029008 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint acID;

		public UserProto029008()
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
			this.acID = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto029008>("UserProto029008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.acID;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.acID = protoField.uint32_value;
		}
	}
}

/*
 * Carries two uints, marriageTime in slot 0 and intimate in slot 1, both with type code 3.
 * Serialize copies them into the slots before serialize_stream. Deserialize zeroes them, runs
 * unserialize_stream and copies the slots back.
 */
using System;

namespace Proto
{
	public class UserProto030008 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary>
		/// Stored as a 32-bit uint, so no value above uint.MaxValue (4294967295) can be held here.
		/// </summary>
		public uint marriageTime;

		public uint intimate;

		public UserProto030008()
		{
			this.m_field_size = 2uL;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.marriageTime = 0u;
			protoField = this.m_field_list[1];
			protoField.field_type = 3uL;
			protoField.uint32_value = 0u;
			this.intimate = 0u;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto030008>("UserProto030008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.marriageTime;
			this.m_field_list[1].uint32_value = this.intimate;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.marriageTime = protoField.uint32_value;
			protoField = this.m_field_list[1];
			this.intimate = protoField.uint32_value;
		}
	}
}

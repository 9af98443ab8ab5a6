/*
 * Carries one unsigned planIndex in field slot 0. Serialize writes the member into the slot,
 * Deserialize resets, parses and reads it back, and Dispose hands the object to ProtoFactory's
 * recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025043 : ProtoMessage , IDisposable, IObjectInPool {
		public uint planIndex; /*0:planIndex*/
		

		public UserProto025043()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			planIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025043>("UserProto025043", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			// The member is the source of the value, so it is copied in on every call rather than
			// kept in the slot.
			m_field_list[0].uint32_value = planIndex;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			planIndex = field.uint32_value;
		}
}
}

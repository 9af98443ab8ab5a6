/*
 * Carries one unsigned giftIndex in slot 0, copied into the slot before writing and out of it
 * after parsing. Dispose hands the object to ProtoFactory's recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025037 : ProtoMessage , IDisposable, IObjectInPool {
		public uint giftIndex; /*0:giftIndex*/
		

		public UserProto025037()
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
			giftIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025037>("UserProto025037", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = giftIndex;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Reset zeroes the slot first, so a value the stream does not set comes back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			giftIndex = field.uint32_value;
		}
}
}

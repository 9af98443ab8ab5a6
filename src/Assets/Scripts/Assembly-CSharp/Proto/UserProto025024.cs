/*
 * Carries a single unsigned dayIndex. Serialize copies the member into field slot 0 before
 * writing, Deserialize reads it back afterward, and Dispose hands the object to ProtoFactory's
 * recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025024 : ProtoMessage , IDisposable, IObjectInPool {
		public uint dayIndex; /*0:dayIndex*/
		

		public UserProto025024()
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
			dayIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025024>("UserProto025024", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = dayIndex;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroing first means a slot the stream leaves untouched reads back as 0 rather than a
			// value from an earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			dayIndex = field.uint32_value;
		}
}
}

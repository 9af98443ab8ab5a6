/*
 * Carries advanceSystemIndex in slot 0 and advancedTime in slot 1, both unsigned. Members and
 * slots are kept apart: Serialize pushes the members into the slots just before writing, and
 * Deserialize pulls the slots into the members just after parsing, so an edit to a member only
 * reaches the stream through Serialize.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025030 : ProtoMessage , IDisposable, IObjectInPool {
		public uint advanceSystemIndex; /*0:advanceSystemIndex*/
		public uint advancedTime; /*1:advancedTime*/
		

		public UserProto025030()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			advanceSystemIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			advancedTime = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025030>("UserProto025030", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = advanceSystemIndex;
			m_field_list[1].uint32_value = advancedTime;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first zeroes both members and slots, so nothing survives from a pooled
			// reuse.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			advanceSystemIndex = field.uint32_value;
			field = m_field_list[1];
			advancedTime = field.uint32_value;
		}
}
}

/*
 * Carries two unsigned values, advanceSystemIndex in slot 0 and bonusIndex in slot 1. Serialize
 * copies both members into their slots before writing. Deserialize zeroes everything through
 * reset, parses, then copies the slots back. Dispose hands the object to ProtoFactory's
 * recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025028 : ProtoMessage , IDisposable, IObjectInPool {
		public uint advanceSystemIndex; /*0:advanceSystemIndex*/
		public uint bonusIndex; /*1:bonusIndex*/
		

		public UserProto025028()
		{
			// Reset indexes slots 0 and 1, so this count must cover every slot it touches.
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
			bonusIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025028>("UserProto025028", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = advanceSystemIndex;
			m_field_list[1].uint32_value = bonusIndex;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			advanceSystemIndex = field.uint32_value;
			field = m_field_list[1];
			bonusIndex = field.uint32_value;
		}
}
}

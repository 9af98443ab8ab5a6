/*
 * Carries a list of unsigned gift indexes in slot 0, which reset links to giftIndexs. Serialize
 * re-points the slot at the member list. Deserialize takes the list the parse left in the slot as
 * the new giftIndexs.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025036 : ProtoMessage , IDisposable, IObjectInPool {
		public List<uint> giftIndexs = new List<uint>(); /*0:giftIndexs*/
		

		public UserProto025036()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 103;
			giftIndexs.Clear();
			if(null == field.object_value)
			{
				field.object_value = giftIndexs;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025036>("UserProto025036", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = giftIndexs;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The parsed list object replaces the member outright. Emptying the slot afterwards
			// lets reset link it to this list next time.
			giftIndexs = field.object_value as List<uint>;
			field.object_value = null;
		}
}
}

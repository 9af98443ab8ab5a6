/*
 * Carries buyMonthCardTime in slot 0 and a list of unsigned bonus entries in slot 1. The scalar
 * moves between member and slot around each write and parse. Reset links the list slot to
 * getBonusList and Serialize re-points it there, while Deserialize adopts whatever list the parse
 * left in the slot.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025056 : ProtoMessage , IDisposable, IObjectInPool {
		public uint buyMonthCardTime; /*0:buyMonthCardTime*/
		public List<uint> getBonusList = new List<uint>(); /*1:getBonusList*/
		

		public UserProto025056()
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
			buyMonthCardTime = 0;
			field = m_field_list[1];
			field.field_type = 103;
			getBonusList.Clear();
			// An empty slot is linked to the member list, but an occupied one is only cleared, so
			// the slot and getBonusList can be different list objects.
			if(null == field.object_value)
			{
				field.object_value = getBonusList;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025056>("UserProto025056", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = buyMonthCardTime;
			m_field_list[1].object_value = getBonusList;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			buyMonthCardTime = field.uint32_value;
			field = m_field_list[1];
			getBonusList = field.object_value as List<uint>;
			field.object_value = null;
		}
}
}

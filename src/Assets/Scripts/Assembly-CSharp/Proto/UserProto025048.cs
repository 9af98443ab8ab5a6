/*
 * Carries three unsigned values, buyWeekCardTime, lastGetBonusTime and successType, in slots 0 to
 * 2 in that order. Serialize copies the three members into their slots before writing. Deserialize
 * zeroes all three through reset, parses, then reads them back in the same order. Dispose hands
 * the object to ProtoFactory's recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025048 : ProtoMessage , IDisposable, IObjectInPool {
		public uint buyWeekCardTime; /*0:buyWeekCardTime*/
		public uint lastGetBonusTime; /*1:lastGetBonusTime*/
		public uint successType; /*2:successType*/
		

		public UserProto025048()
		{
			// Must equal the number of slots reset touches. Adding a member means raising this and
			// extending reset, Serialize and Deserialize at the same index.
			m_field_size = 3;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			buyWeekCardTime = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			lastGetBonusTime = 0;
			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			successType = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025048>("UserProto025048", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = buyWeekCardTime;
			m_field_list[1].uint32_value = lastGetBonusTime;
			m_field_list[2].uint32_value = successType;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			buyWeekCardTime = field.uint32_value;
			field = m_field_list[1];
			lastGetBonusTime = field.uint32_value;
			field = m_field_list[2];
			successType = field.uint32_value;
		}
}
}

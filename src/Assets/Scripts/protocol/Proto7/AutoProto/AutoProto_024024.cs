/*
 * Carries a general guid plus five float factors, mirrored into six m_field_list slots for the
 * shared encoder and decoder. reset zeroes each slot and field. Serialize copies the fields into
 * the slots and then writes. Deserialize resets, reads and copies the slots back. The slot order
 * is guid, then the hp, ack, def, hit and dodge factors, and it must stay identical in all three
 * methods.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto024024 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt64 generalGuid;	//generalGuid:武将guid
		public float hpFactor;	//hpFactor:生命系数
		public float ackFactor;	//ackFactor:伤害系数
		public float defFactor;	//defFactor:防御系数
		public float hitFactor;	//hitFactor:命中系数
		public float dodgeFactor;	//dodgeFactor:闪避系数
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto024024()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		/// <summary>
		/// system reset
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
			generalGuid = (UInt64)0;
			field = m_field_list[1];
			// Type code 5 goes with float_value and is used for all five factor slots.
			field.field_type = 5;
			field.float_value = 0f;
			hpFactor = (float)0;
			field = m_field_list[2];
			field.field_type = 5;
			field.float_value = 0f;
			ackFactor = (float)0;
			field = m_field_list[3];
			field.field_type = 5;
			field.float_value = 0f;
			defFactor = (float)0;
			field = m_field_list[4];
			field.field_type = 5;
			field.float_value = 0f;
			hitFactor = (float)0;
			field = m_field_list[5];
			field.field_type = 5;
			field.float_value = 0f;
			dodgeFactor = (float)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto024024", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each value is copied in just before writing. For example, an hpFactor of 1.5 lands
			// in slot 1's float_value and is written by serialize_stream.
			m_field_list[0].uint64_value = generalGuid;
			m_field_list[1].float_value = hpFactor;
			m_field_list[2].float_value = ackFactor;
			m_field_list[3].float_value = defFactor;
			m_field_list[4].float_value = hitFactor;
			m_field_list[5].float_value = dodgeFactor;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset before reading, so any slot the read leaves untouched yields 0 rather than a
			// value from an earlier message.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			generalGuid = (UInt64)field.uint64_value;
			field = m_field_list[1];
			hpFactor = (float)field.float_value;
			field = m_field_list[2];
			ackFactor = (float)field.float_value;
			field = m_field_list[3];
			defFactor = (float)field.float_value;
			field = m_field_list[4];
			hitFactor = (float)field.float_value;
			field = m_field_list[5];
			dodgeFactor = (float)field.float_value;
		}
		//user code start

		//user code end
	}
	//system end
}

/*
 * Carries six scalars, each in its own slot: a uint moveMode, source and destination X and Y as
 * floats, and a uint jumpId. The constructor sizes the slot table to six, and reset fixes each
 * slot's type while zeroing slot and member together. Serialize copies the members into slots and
 * writes; Deserialize resets, reads the stream, and copies them back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto002003 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint moveMode = (uint)0;
		public float srcPosX = (float)0;
		public float srcPosY = (float)0;
		public float destPosX = (float)0;
		public float destPosY = (float)0;
		public uint jumpId = (uint)0;
		public UserProto002003()
		{
			m_field_size = 6;

			init_fields();
			reset();
		}
		public void reset()
		{
			// Slots are positional, so each member must use the same index in reset, Serialize and
			// Deserialize. For example, srcPosY is slot 2 in all three; shifting one index would
			// pair a member with another member's slot and type.
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			moveMode = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			srcPosX = (float)0;
			field = m_field_list[2];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			srcPosY = (float)0;
			field = m_field_list[3];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosX = (float)0;
			field = m_field_list[4];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosY = (float)0;
			field = m_field_list[5];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			jumpId = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002003>("UserProto002003", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = moveMode;
			m_field_list[1].float_value = srcPosX;
			m_field_list[2].float_value = srcPosY;
			m_field_list[3].float_value = destPosX;
			m_field_list[4].float_value = destPosY;
			m_field_list[5].uint32_value = jumpId;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			moveMode = field.uint32_value;
			field = m_field_list[1];
			srcPosX = field.float_value;
			field = m_field_list[2];
			srcPosY = field.float_value;
			field = m_field_list[3];
			destPosX = field.float_value;
			field = m_field_list[4];
			destPosY = field.float_value;
			field = m_field_list[5];
			jumpId = field.uint32_value;
		}
	}
}

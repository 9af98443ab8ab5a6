/*
 * Carries four scalars, each in its own slot: transType and destSceneID as uint, and destPosX and
 * destPosY as float. The constructor sizes the slot table to four, and reset types each slot while
 * zeroing slot and member together. Serialize copies the members into slots and writes;
 * Deserialize resets, reads the stream, and copies them back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto002005 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint transType = (uint)0;
		public uint destSceneID = (uint)0;
		public float destPosX = (float)0;
		public float destPosY = (float)0;
		public UserProto002005()
		{
			m_field_size = 4;

			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot index is the only link between a member and its wire value: transType is 0,
			// destSceneID 1, destPosX 2 and destPosY 3. The same indices must appear in Serialize
			// and Deserialize.
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			transType = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			destSceneID = (uint)0;
			field = m_field_list[2];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosX = (float)0;
			field = m_field_list[3];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosY = (float)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002005>("UserProto002005", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = transType;
			m_field_list[1].uint32_value = destSceneID;
			m_field_list[2].float_value = destPosX;
			m_field_list[3].float_value = destPosY;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			transType = field.uint32_value;
			field = m_field_list[1];
			destSceneID = field.uint32_value;
			field = m_field_list[2];
			destPosX = field.float_value;
			field = m_field_list[3];
			destPosY = field.float_value;
		}
	}
}

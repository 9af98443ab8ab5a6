/*
 * Carries five scalars, each in its own slot: descSceneID and needLoadingScene as uint, and
 * destPosX, destPosY and destHeight as float. The constructor sizes the slot table to five, and
 * reset types each slot while zeroing slot and member together. Serialize copies the members into
 * slots and writes; Deserialize resets, reads the stream, and copies them back.
 */
using UnityEngine;
using System;
namespace Proto
{
	public class UserProto002006 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint descSceneID = (uint)0;
		public float destPosX = (float)0;
		public float destPosY = (float)0;
		public float destHeight = (float)0;
		public uint needLoadingScene = (uint)0;
		public UserProto002006()
		{
			m_field_size = 5;

			init_fields();
			reset();
		}
		public void reset()
		{
			// Indices map members to slots: descSceneID 0, destPosX 1, destPosY 2, destHeight 3,
			// needLoadingScene 4. Reordering any one of them here without matching Serialize and
			// Deserialize mismatches a value and its declared type.
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			descSceneID = (uint)0;
			field = m_field_list[1];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosX = (float)0;
			field = m_field_list[2];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destPosY = (float)0;
			field = m_field_list[3];
			field.field_type = PROTO_TYPE_FLOAT;
			field.float_value = (float)0;
			destHeight = (float)0;
			// needLoadingScene travels as a uint32 rather than a boolean, and it resets to 0.
			field = m_field_list[4];
			field.field_type = PROTO_TYPE_UINT32;
			field.uint32_value = (uint)0;
			needLoadingScene = (uint)0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto002006>("UserProto002006", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = descSceneID;
			m_field_list[1].float_value = destPosX;
			m_field_list[2].float_value = destPosY;
			m_field_list[3].float_value = destHeight;
			m_field_list[4].uint32_value = needLoadingScene;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			descSceneID = field.uint32_value;
			field = m_field_list[1];
			destPosX = field.float_value;
			field = m_field_list[2];
			destPosY = field.float_value;
			field = m_field_list[3];
			destHeight = field.float_value;
			field = m_field_list[4];
			needLoadingScene = field.uint32_value;
		}
	}
}

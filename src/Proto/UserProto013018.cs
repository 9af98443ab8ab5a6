/*
 * Message carrying one nested guild member record, newMemberInfo, in its single field slot.
 * Serialize binds that object to the slot before the base class writes it. Deserialize first
 * resets, lets the base class decode the stream, and then takes the decoded object from the slot.
 * Instances are pooled, so reset empties the nested record for reuse, or creates it from the
 * factory if it is missing.
 */
using System;
namespace Proto
{
	public class UserProto013018 : ProtoMessage, IDisposable, IObjectInPool
	{
		public tagSingleGuildMemberInfo newMemberInfo = ProtoFactory.Instance().create_instance("tagSingleGuildMemberInfo") as tagSingleGuildMemberInfo;

		public UserProto013018()
		{
			m_field_size = 1uL;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = 8uL;
			protoField.field_type_name = "tagSingleGuildMemberInfo";
			if (newMemberInfo != null)
			{
				newMemberInfo.reset();
			}
			else
			{
				newMemberInfo = (ProtoFactory.Instance().create_instance("tagSingleGuildMemberInfo") as tagSingleGuildMemberInfo);
			}
			protoField.object_value = newMemberInfo;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto013018>("UserProto013018", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = newMemberInfo;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = m_field_list[0];
			// The record held before decoding is handed to the pool with Dispose. newMemberInfo
			// then takes whatever object the slot holds after decoding. The slot is then cleared
			// so the next reset binds newMemberInfo to it again.
			if (newMemberInfo != null)
			{
				newMemberInfo.Dispose();
			}
			newMemberInfo = (protoField.object_value as tagSingleGuildMemberInfo);
			protoField.object_value = null;
		}
	}
}

/*
 * Wraps one pooled tagProtoSingleFriendApplyData in field slot 0 under type code 8. The field
 * initializer creates apply before the constructor body runs, so the first reset resets it in
 * place. The else branch only runs if apply has become null.
 */
using Proto;

namespace Proto
{
	///
	///@brief : 好友申请
	///
	public class UserProto012008: ProtoMessage, IObjectInPool
	{
		public tagProtoSingleFriendApplyData apply = ProtoFactory.Instance().create_instance("tagProtoSingleFriendApplyData") as tagProtoSingleFriendApplyData;//!< 申请者信息

		public UserProto012008()
		{
			m_field_size = 1;
			init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "tagProtoSingleFriendApplyData";
			if (apply != null)
			{
				apply.reset();
			}
			else
			{
				apply = ProtoFactory.Instance().create_instance("tagProtoSingleFriendApplyData") as tagProtoSingleFriendApplyData;
			}
			field.object_value = apply;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto012008", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = this.apply;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			if (apply != null)
			{
				// The previous apply goes back to the pool before the decoded one takes its place,
				// so earlier references to it must not be kept.
				apply.Dispose();
			}
			apply = field.object_value as tagProtoSingleFriendApplyData;
			field.object_value = null;
		}
	}
}

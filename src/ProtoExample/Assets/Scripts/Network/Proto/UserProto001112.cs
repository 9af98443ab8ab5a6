/*
 * Carries a 64-bit playerGuid and a nested tagPlayerBaseData message. The nested object comes from
 * ProtoFactory, is reused by reset and is bound by reference into field slot 1. On Deserialize the
 * previous object is disposed and replaced by the one the reader left in the slot, which this
 * message then holds.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 向客户端推送他人信息推出
	/// </summary>
	public class UserProto001112 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///用户唯一标识
        public UInt64 playerGuid;
        ///角色基础数据
        public tagPlayerBaseData playerData = ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData;

		public UserProto001112()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 用户唯一标识
			ProtoField field = m_field_list[0];
			field.field_type = 4;
			field.uint64_value = 0;
            playerGuid = 0;
			}
			{ /// 角色基础数据
			ProtoField field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "tagPlayerBaseData";
            if(playerData != null)
            {
			    playerData.reset();
            }
            else
            {
                playerData = ProtoFactory.Instance().create_instance("tagPlayerBaseData") as tagPlayerBaseData;
            }
			// The slot holds the same object as playerData, so writing to playerData's fields is
			// what Serialize later sends.
			field.object_value = playerData;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001112>("UserProto001112", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint64_value = playerGuid;  /// 服务端->客户端
			m_field_list[1].object_value = playerData;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            playerGuid = field.uint64_value;  /// 用户唯一标识
			field = m_field_list[1];
			if(playerData != null) {
				// The old object is disposed before the reference is replaced, so it goes back to
				// the factory rather than simply being dropped.
				playerData.Dispose();
			}
			playerData = field.object_value as tagPlayerBaseData;
			// Emptying the slot leaves playerData as the only reference held by this message,
			// until the next reset binds it again.
			field.object_value = null;
		}
	}
}

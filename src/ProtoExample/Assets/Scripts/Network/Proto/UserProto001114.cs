/*
 * Carries a list of strings by reference through field slot 0. reset empties both the public list
 * and whatever list sits in the slot. Serialize rebinds forbidWordList to the slot, and
 * Deserialize takes over the list the reader left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 禁言列表上行
	/// </summary>
	public class UserProto001114 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///禁言列表
        public List<string> forbidWordList = new List<string>();

		public UserProto001114()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 禁言列表
			ProtoField field = m_field_list[0];
			field.field_type = 107;
			forbidWordList.Clear();
			if(field.object_value == null)
			{
				field.object_value = forbidWordList;
			}
			else
			{
				IList list = (IList)field.object_value;
				list.Clear();
			}
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001114>("UserProto001114", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = forbidWordList;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// The as-cast gives null if the slot holds anything other than a List<string>.
			forbidWordList = field.object_value as List<string>;
			// With the slot empty, the next reset clears forbidWordList and binds it back into the
			// slot, so the slot and the public field again share one list.
			field.object_value = null; /// 禁言列表
		}
	}
}

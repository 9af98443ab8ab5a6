/*
 * Carries a list of unsigned ids by reference through field slot 0. reset empties both the public
 * list and whatever list sits in the slot. Serialize rebinds functionList to the slot, and
 * Deserialize takes over the list the reader left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 禁用功能列表
	/// </summary>
	public class UserProto001128 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///禁用功能功列表
        public List<uint> functionList = new List<uint>();

		public UserProto001128()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 禁用功能功列表
			ProtoField field = m_field_list[0];
			field.field_type = 103;
			functionList.Clear();
			if(field.object_value == null)
			{
				field.object_value = functionList;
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
			ProtoFactory.Instance().recycle_instance<UserProto001128>("UserProto001128", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = functionList;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// The as-cast gives null if the slot holds anything other than a List<uint>.
			functionList = field.object_value as List<uint>;
			// With the slot empty, the next reset clears functionList and binds it back in, so
			// slot and field again share one list.
			field.object_value = null; /// 禁用功能功列表
		}
	}
}

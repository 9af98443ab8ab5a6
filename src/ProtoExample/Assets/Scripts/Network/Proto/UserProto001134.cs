/*
 * Carries a list of unsigned map ids by reference through field slot 0. reset empties both the
 * public list and whatever list sits in the slot. Serialize rebinds enteredMapIDs to the slot, and
 * Deserialize takes over the list the reader left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 返回地图那个
	/// </summary>
	public class UserProto001134 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///地图ID列表
        public List<uint> enteredMapIDs = new List<uint>();

		public UserProto001134()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 地图ID列
			ProtoField field = m_field_list[0];
			field.field_type = 103;
			enteredMapIDs.Clear();
			if(field.object_value == null)
			{
				field.object_value = enteredMapIDs;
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
			ProtoFactory.Instance().recycle_instance<UserProto001134>("UserProto001134", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = enteredMapIDs;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
			// The as-cast gives null if the slot holds anything other than a List<uint>.
			enteredMapIDs = field.object_value as List<uint>;
			// With the slot empty, the next reset clears enteredMapIDs and binds it back in, so
			// slot and field again share one list.
			field.object_value = null; /// 地图ID列
		}
	}
}

/*
 * Carries a list of tagSingleMountBattleNodeData objects plus two unsigned 32-bit values. The list
 * travels by reference through slot 0, and the two values travel by copy through slots 1 and 2.
 * Unlike the plain lists in sibling messages, nodeDatas keeps its identity: reset disposes its
 * elements back to the factory, and Deserialize moves the reader's elements into it and empties
 * the reader's list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	/// <summary>
	/// 根界数据
	/// </summary>
	public class UserProto001124 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///界数据列表
        public List<tagSingleMountBattleNodeData> nodeDatas = new List<tagSingleMountBattleNodeData>();
        ///最后一次任务结束的时间戳
        public UInt32 finishedAllNodeTaskTimestamp;
        ///开界功能开启时的时间
        public UInt32 mountBattleFuncionOpenedTime;

		public UserProto001124()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 界数据列表
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagSingleMountBattleNodeData";
			// Each node is a pooled object, so it is disposed before the list is cleared; clearing
			// alone would drop the nodes without returning them.
			if(nodeDatas != null && nodeDatas.Count > 0)
			{
				for(int i = 0; i < nodeDatas.Count; i++)
				{
					nodeDatas[i].Dispose();
				}
				nodeDatas.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = nodeDatas;
			}
			else
			{
				IList list = (IList)field.object_value;
				list.Clear();
			}
			}
			{ /// 最后一次任务结束的时间戳
			ProtoField field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
            finishedAllNodeTaskTimestamp = 0;
			}
			{ /// 开界功能开启时的时间
			ProtoField field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
            mountBattleFuncionOpenedTime = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001124>("UserProto001124", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].object_value = nodeDatas;  /// 服务端->客户端
			m_field_list[1].uint32_value = finishedAllNodeTaskTimestamp;  /// 服务端->客户端
			m_field_list[2].uint32_value = mountBattleFuncionOpenedTime;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// Detaching the slot means the next reset binds nodeDatas to it instead of clearing
			// the reader's list.
			field.object_value = null;
			if(list!=null)
			{
				for(int i=0;i<list.Count;i++)
				{
					// Any item that is not a tagSingleMountBattleNodeData is added as null by the
					// as-cast.
					nodeDatas.Add(list[i] as tagSingleMountBattleNodeData);
				}
				list.Clear();
			}
			field = m_field_list[1];
            finishedAllNodeTaskTimestamp = field.uint32_value;  /// 最后一次任务结束的时间戳
			field = m_field_list[2];
            mountBattleFuncionOpenedTime = field.uint32_value;  /// 开界功能开启时的时间
        }
	}
}

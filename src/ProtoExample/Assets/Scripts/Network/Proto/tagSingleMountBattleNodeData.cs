/*
 * Pooled nested message holding an unsigned 32-bit nodeIndex in slot 0 and a bool gotBonusFlag in
 * slot 1. Dispose returns it to ProtoFactory under its class name, as UserProto001124.reset does
 * for each list element. The bool is carried as an int32 of 1 or 0.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 根节点数据
	/// </summary>
	public class tagSingleMountBattleNodeData : ProtoMessage, IDisposable, IObjectInPool
	{

        ///节点Index
        public UInt32 nodeIndex;
        ///是否已经领取奖励标志位
        public bool gotBonusFlag;

		public tagSingleMountBattleNodeData()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 节点Index
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            nodeIndex = 0;
			}
			{ /// 是否已经领取奖励标志位
			ProtoField field = m_field_list[1];
			field.field_type = 10;
			field.int32_value = 0;
            gotBonusFlag = false;
			}
        }
        public void Dispose()
        {
			// After this call the instance belongs to the factory pool, so a list that still holds
			// it must be cleared, as UserProto001124.reset does.
			ProtoFactory.Instance().recycle_instance<tagSingleMountBattleNodeData>("tagSingleMountBattleNodeData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = nodeIndex;  /// 服务端->客户端
			m_field_list[1].int32_value = (gotBonusFlag ? 1 : 0);  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            nodeIndex = field.uint32_value;  /// 节点Index
			field = m_field_list[1];
            // Any nonzero int32 reads back as true; for example, 1 and 5 both give true.
            gotBonusFlag = (field.int32_value == 0 ? false : true);  /// 是否已经领取奖励标志位
        }
	}
}

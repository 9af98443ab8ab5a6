/*
 * Carries an unsigned 32-bit nodeIndex, a bool gotBonusFlag and an unsigned 64-bit
 * bonusMountItemGuid in slots 0, 1 and 2. The bool has no slot of its own type and travels as an
 * int32. Serialize writes 1 or 0, and Deserialize treats any nonzero value as true.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 界领取奖励响应
	/// </summary>
	public class UserProto001126 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///节点NodeIndex
        public UInt32 nodeIndex;
        ///是否已经领取奖励标志位
        public bool gotBonusFlag;
        ///获得的奖励界
        public UInt64 bonusMountItemGuid;

		public UserProto001126()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 节点NodeIndex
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
			{ /// 获得的奖励界
			ProtoField field = m_field_list[2];
			field.field_type = 4;
			field.uint64_value = 0;
            bonusMountItemGuid = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001126>("UserProto001126", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = nodeIndex;  /// 服务端->客户端
			m_field_list[1].int32_value = (gotBonusFlag ? 1 : 0);  /// 服务端->客户端
			// Slot 2 uses uint64_value, so the full 64-bit guid is carried without narrowing.
			m_field_list[2].uint64_value = bonusMountItemGuid;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            nodeIndex = field.uint32_value;  /// 节点NodeIndex
			field = m_field_list[1];
            // For example, an int32 of 2 reads back as true; only 0 reads back as false.
            gotBonusFlag = (field.int32_value == 0 ? false : true);  /// 是否已经领取奖励标志位
			field = m_field_list[2];
            bonusMountItemGuid = field.uint64_value;  /// 获得的奖励界
        }
	}
}

/*
 * Carries three unsigned 32-bit values, curLevel, curExp and curContourId, in slots 0, 1 and 2 in
 * that order. Serialize copies all three into their slots before the base writer runs. Deserialize
 * resets them to 0, reads, then copies each slot back by the same index.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 法则最大等级消息
	/// </summary>
	public class UserProto001118 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///法则当前等级
        public UInt32 curLevel;
        ///法则当前经验
        public UInt32 curExp;
        ///法则当前等高线ID
        public UInt32 curContourId;

		public UserProto001118()
        {
            // Must cover the three slot indexes used below, since reset indexes m_field_list up to
            // 2.
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 法则当前等级
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            curLevel = 0;
			}
			{ /// 法则当前经验
			ProtoField field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
            curExp = 0;
			}
			{ /// 法则当前等高线ID
			ProtoField field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
            curContourId = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001118>("UserProto001118", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = curLevel;  /// 服务端->客户端
			m_field_list[1].uint32_value = curExp;  /// 服务端->客户端
			m_field_list[2].uint32_value = curContourId;  /// 服务端->客户端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			// Each public field is tied to a fixed slot index: reordering these assignments
			// changes nothing, but changing an index swaps values between fields.
			ProtoField field;
			field = m_field_list[0];
            curLevel = field.uint32_value;  /// 法则当前等级
			field = m_field_list[1];
            curExp = field.uint32_value;  /// 法则当前经验
			field = m_field_list[2];
            curContourId = field.uint32_value;  /// 法则当前等高线ID
        }
	}
}

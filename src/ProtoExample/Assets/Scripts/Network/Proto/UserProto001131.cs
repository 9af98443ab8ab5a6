/*
 * Carries one unsigned 32-bit mapID through field slot 0. Serialize copies it in before writing,
 * and Deserialize resets, reads, then copies it back out.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 上报地图ID
	/// </summary>
	public class UserProto001131 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///地图ID
        public UInt32 mapID;

		public UserProto001131()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 地图ID
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            mapID = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001131>("UserProto001131", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = mapID;  /// 客户端->服务端
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes slot 0 and mapID, so a reused instance starts from 0 before
            // the stream is read.
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            mapID = field.uint32_value;  /// 地图ID
        }
	}
}

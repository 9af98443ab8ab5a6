/*
 * Carries one unsigned 32-bit mapID through field slot 0, copied in by Serialize and out by
 * Deserialize after a reset and a read.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 禁止当前玩家进入此地图
	/// </summary>
	public class UserProto001132 : ProtoMessage, IDisposable, IObjectInPool
	{

        ///无效
        public UInt32 mapID;

		public UserProto001132()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
			{ /// 无效
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
            mapID = 0;
			}
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001132>("UserProto001132", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			// The value is still written and read like any other slot, even though its comment
			// marks it as having no effect.
			m_field_list[0].uint32_value = mapID;  /// 无效
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
			field = m_field_list[0];
            mapID = field.uint32_value;  /// 无效
        }
	}
}

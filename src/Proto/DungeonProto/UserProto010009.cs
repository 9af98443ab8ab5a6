/*
 * Wraps one unsigned 32-bit dungeonID in slot 0. Serialize copies the field into the slot and
 * writes the stream, Deserialize resets it to zero, reads the stream and copies the slot back, and
 * Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
    // clientrequest:进入副本
    public class UserProto010009: ProtoMessage, IDisposable, IObjectInPool
    {
        // 进入的副本ID（对应配置表ID）
        public UInt32 dungeonID;

		public UserProto010009()
        {
            m_field_size = 1;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 3;            
            _field.uint32_value = 0;
            dungeonID = 0;            
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto010009>("UserProto010009", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = dungeonID;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            // If the stream leaves slot 0 untouched, dungeonID stays at the zero that reset set.
            dungeonID = _field.uint32_value;
        }
    }
}

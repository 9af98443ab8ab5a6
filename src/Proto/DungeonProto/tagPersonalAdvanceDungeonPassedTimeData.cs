/*
 * Holds a fastest-pass flag and a used time in two slots, the flag as an int32 of 0 or 1 and the
 * time as an unsigned 32-bit value. UserProto010012 owns one instance, resets it in place and
 * swaps it for the decoded one. Its reset and Dispose are therefore also reached through that
 * message.
 */
using System;

namespace Proto
{
	// serverreply:个人进阶副本通关时间数据
	public class tagPersonalAdvanceDungeonPassedTimeData: ProtoMessage, IDisposable, IObjectInPool
    {
		
		// serverreply:是否通关时间最短
		public bool fastestPassedFlag;
		
		// serverreply:本次使用的时间
		public UInt32 usedTime;
        
		public tagPersonalAdvanceDungeonPassedTimeData()
        {
            m_field_size = 2;
            init_fields();
			reset();
        }

        public void reset()
        {
            ProtoField _field;

			_field = m_field_list[0];
            _field.field_type = 10;
            _field.int32_value = 0;
            fastestPassedFlag = false;

			_field = m_field_list[1];
            _field.field_type = 3;
            _field.uint32_value = 0;
            usedTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagPersonalAdvanceDungeonPassedTimeData>("tagPersonalAdvanceDungeonPassedTimeData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].int32_value = fastestPassedFlag ? 1 : 0;
			m_field_list[1].uint32_value = usedTime;
serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
			reset();
			unserialize_stream(stream);

            ProtoField _field = null;

            _field = m_field_list[0];
            // Nonzero means true, so a 1 read from the stream gives fastestPassedFlag true.
            fastestPassedFlag = _field.int32_value == 0 ? false : true;
            _field = m_field_list[1];
            usedTime = _field.uint32_value;
        }
    }
}

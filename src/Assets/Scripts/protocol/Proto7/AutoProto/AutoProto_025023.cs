using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025023 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint dayIndex;	//dayIndex:领取的天数下标
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025023()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// system reset
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			dayIndex = (uint)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025023", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = dayIndex;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			dayIndex = (uint)field.uint32_value;
		}
		//user code start

		//user code end
	}
	//system end
}

using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto024023 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt64 generalGuid;	//generalGuid:武将Guid
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto024023()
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
			field.field_type = 4;
			field.uint64_value = 0;
			generalGuid = (UInt64)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto024023", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = generalGuid;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			generalGuid = (UInt64)field.uint64_value;
		}
		//user code start

		//user code end
	}
	//system end
}

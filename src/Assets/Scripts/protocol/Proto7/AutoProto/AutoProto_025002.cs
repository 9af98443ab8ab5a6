/*
 * Carries two unsigned 32-bit values, a server open time and an open day count. They pass between
 * the fields and the two m_field_list slots used by serialize_stream and unserialize_stream.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025002 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint openServerTime;	//openServerTime:开服时间
		public uint serverOpenDays;	//serverOpenDays:开服天数
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025002()
		{
			// Two slots, indexed as 0 and 1 in reset, Serialize and Deserialize.
			m_field_size = 2;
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
			openServerTime = (uint)0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			serverOpenDays = (uint)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025002", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = openServerTime;
			m_field_list[1].uint32_value = serverOpenDays;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so the decoded slots start from 0 and no value from a previous use of
			// this recycled instance survives.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			openServerTime = (uint)field.uint32_value;
			field = m_field_list[1];
			serverOpenDays = (uint)field.uint32_value;
		}
		//user code start

		//user code end
	}
	//system end
}

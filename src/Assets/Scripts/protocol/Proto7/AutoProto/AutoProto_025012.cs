/*
 * Carries today's charged and consumed amounts as two unsigned 32-bit values. They are copied into
 * slots 0 and 1 of m_field_list before encoding and read back from them after decoding.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025012 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint todayChargedCount;	//todayChargedCount:今日充值金额
		public uint todayConsumedCount;	//todayConsumedCount:今日消费金额
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025012()
		{
			// The slot count must agree with the two slots that reset, Serialize and Deserialize
			// index.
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
			todayChargedCount = (uint)0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			todayConsumedCount = (uint)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025012", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Using uint keeps each amount within 0 to 4294967295, so a negative amount cannot be
			// represented here.
			m_field_list[0].uint32_value = todayChargedCount;
			m_field_list[1].uint32_value = todayConsumedCount;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means a reused instance reports 0 for anything the read does not
			// set.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			todayChargedCount = (uint)field.uint32_value;
			field = m_field_list[1];
			todayConsumedCount = (uint)field.uint32_value;
		}
		//user code start

		//user code end
	}
	//system end
}

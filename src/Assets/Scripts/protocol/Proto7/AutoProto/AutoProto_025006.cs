/*
 * Carries a notice type and a function index as two unsigned 32-bit slots for the shared stream
 * routines. reset, Serialize and Deserialize each walk slots 0 and 1 in that same order.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025006 : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint noticeType;	//noticeType:提示类型
		public uint functionIndex;	//functionIndex:功能下标
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025006()
		{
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
			noticeType = (uint)0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			functionIndex = (uint)0;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025006", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Fields are copied into the slots only here. Changes made after Serialize returns are
			// not written until the next call.
			m_field_list[0].uint32_value = noticeType;
			m_field_list[1].uint32_value = functionIndex;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Both slots are cleared before reading, so each decode starts from zero.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			noticeType = (uint)field.uint32_value;
			field = m_field_list[1];
			functionIndex = (uint)field.uint32_value;
		}
		//user code start

		//user code end
	}
	//system end
}

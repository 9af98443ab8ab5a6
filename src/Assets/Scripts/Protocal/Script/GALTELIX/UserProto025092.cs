/*
 * Has the same two-field layout as the request above: targetItemId in UINT32 field 0 and
 * hadExchangeTimes in UINT32 field 1. reset zeroes both. Serialize copies the members into the
 * fields, and Deserialize reads them back after decoding.
 */
using System;

namespace Proto
{
	// 返回藏宝累充兑换
    public class UserProto025092 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025092()
		{
			m_field_size = 2;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            targetItemId = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            hadExchangeTimes = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025092", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// The field order has to match the decoding order below; otherwise the two values
			// would swap.
			m_field_list[0].uint32_value = targetItemId;
			m_field_list[1].uint32_value = hadExchangeTimes;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before decoding means a field the stream leaves unset reads as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            {
                field = m_field_list[0];
                
                targetItemId = ((uint)field.uint32_value);
            }

            {
                field = m_field_list[1];
                
                hadExchangeTimes = ((uint)field.uint32_value);
            }
        }

		public uint targetItemId;
		public uint hadExchangeTimes;
    }
}

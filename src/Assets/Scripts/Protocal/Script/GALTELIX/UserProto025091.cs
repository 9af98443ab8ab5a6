/*
 * Request carrying targetItemId and exchangeCount as UINT32 values in fields 0 and 1. reset zeroes
 * both fields and members. Serialize copies the members in, and Deserialize copies them out after
 * decoding.
 */
using System;

namespace Proto
{
	// 藏宝累充兑换
    public class UserProto025091 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025091()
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
            exchangeCount = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025091", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// Slot 0 is the item and slot 1 the count, the same order that reset and Deserialize
			// use.
			m_field_list[0].uint32_value = targetItemId;
			m_field_list[1].uint32_value = exchangeCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both values are zeroed before decoding, so a pooled instance keeps nothing from an
            // earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            {
                field = m_field_list[0];
                
                targetItemId = ((uint)field.uint32_value);
            }

            {
                field = m_field_list[1];
                
                exchangeCount = ((uint)field.uint32_value);
            }
        }

		public uint targetItemId;
		public uint exchangeCount;
    }
}

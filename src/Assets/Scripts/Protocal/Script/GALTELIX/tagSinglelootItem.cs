/*
 * Describes one loot entry as a UINT64 itemId in field 0 and a UINT32 bindFlag in field 1.
 * UserProto025094 holds a list of these. reset zeroes both. Serialize and Deserialize copy the
 * members into and out of the fields.
 */
using System;

namespace Proto
{
	public class tagSinglelootItem : ProtoMessage, IDisposable, IObjectInPool
    {
		public tagSinglelootItem()
		{
			m_field_size = 2;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			// itemId uses the 64-bit field kind, so it is read and written through uint64_value
			// rather than uint32_value.
			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT64;
			field.uint64_value = 0;
            itemId = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            bindFlag = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSinglelootItem", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// The 64-bit slot takes the full ulong, so large item ids are not truncated.
			m_field_list[0].uint64_value = this.itemId;
			m_field_list[1].uint32_value = this.bindFlag;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // itemId
            {
                field = m_field_list[0];
                this.itemId = ((ulong)field.uint64_value);
            }

            // bindFlag
            {
                field = m_field_list[1];
                this.bindFlag = ((uint)field.uint32_value);
            }
        }

		public ulong itemId;
		public uint bindFlag;
    }
}

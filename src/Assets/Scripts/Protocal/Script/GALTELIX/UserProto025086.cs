/*
 * Holds three UINT32 values, panelIndex, bonusIndex and canGetReturnCashTimestamp, in fields 0 to
 * 2 in that order. reset zeroes each field and member. Serialize copies the members into the
 * fields, and Deserialize copies them back after decoding.
 */
using System;

namespace Proto
{
	// 返回玩家请求充值额外返还
    public class UserProto025086 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025086()
		{
			m_field_size = 3;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            panelIndex = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            bonusIndex = 0;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            canGetReturnCashTimestamp = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025086", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// Field positions must match those used in reset and Deserialize; swapping two would
			// send one value under the other's slot.
			m_field_list[0].uint32_value = panelIndex;
			m_field_list[1].uint32_value = bonusIndex;
			m_field_list[2].uint32_value = canGetReturnCashTimestamp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The zeroing in reset comes before decoding, so each member reads 0 unless the stream
            // sets its field.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            {
                field = m_field_list[0];
                
                panelIndex = ((uint)field.uint32_value);
            }

            {
                field = m_field_list[1];
                
                bonusIndex = ((uint)field.uint32_value);
            }

            {
                field = m_field_list[2];
                
                canGetReturnCashTimestamp = ((uint)field.uint32_value);
            }
        }

		public uint panelIndex;
		public uint bonusIndex;
		public uint canGetReturnCashTimestamp;
    }
}

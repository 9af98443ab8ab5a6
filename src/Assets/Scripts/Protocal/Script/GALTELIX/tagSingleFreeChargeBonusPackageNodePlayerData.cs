/*
 * Holds one node's player state: boughtFlag and gotReturnCashFlag sent as INT32 fields 0 and 1,
 * and canGetReturnCashTimestamp as UINT32 field 2. UserProto025084 carries a list of these. reset
 * clears both flags and the timestamp. Serialize turns each flag into 1 or 0. Deserialize turns
 * the integers back into booleans.
 */
using System;

namespace Proto
{
	public class tagSingleFreeChargeBonusPackageNodePlayerData : ProtoMessage, IDisposable, IObjectInPool
    {
		public tagSingleFreeChargeBonusPackageNodePlayerData()
		{
			m_field_size = 3;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			// The flag is kept as an integer field because the field types shown have no boolean
			// kind.
			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.INT32;
			field.int32_value = 0;
            boughtFlag = false;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.INT32;
			field.int32_value = 0;
            gotReturnCashFlag = false;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            canGetReturnCashTimestamp = 0;
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleFreeChargeBonusPackageNodePlayerData", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// true is written as 1 and false as 0.
			m_field_list[0].int32_value = this.boughtFlag ? 1 : 0;
			m_field_list[1].int32_value = this.gotReturnCashFlag ? 1 : 0;
			m_field_list[2].uint32_value = this.canGetReturnCashTimestamp;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // boughtFlag
            {
                field = m_field_list[0];
                // Any nonzero value reads as true. For example, 1 and 7 both give true and only 0
                // gives false.
                this.boughtFlag = (field.int32_value == 0) ? false : true;
            }

            // gotReturnCashFlag
            {
                field = m_field_list[1];
                this.gotReturnCashFlag = (field.int32_value == 0) ? false : true;
            }

            // canGetReturnCashTimestamp
            {
                field = m_field_list[2];
                this.canGetReturnCashTimestamp = ((uint)field.uint32_value);
            }
        }

		public bool boughtFlag;
		public bool gotReturnCashFlag;
		public uint canGetReturnCashTimestamp;
    }
}

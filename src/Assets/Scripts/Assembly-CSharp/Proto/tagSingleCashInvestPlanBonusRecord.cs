/*
 * Describes one record of two unsigned values, bonusIndex and gotMaxPlanIndex, in slots 0 and 1.
 * UserProto025042 keeps a list of these records and disposes each one when it resets. Serialize
 * copies both members into their slots, Deserialize resets, parses and reads them back, and
 * Dispose hands the record to ProtoFactory's recycle_instance.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class tagSingleCashInvestPlanBonusRecord : ProtoMessage , IDisposable, IObjectInPool {
		public uint bonusIndex; /*0:bonusIndex*/
		public uint gotMaxPlanIndex; /*1:gotMaxPlanIndex*/
		

		public tagSingleCashInvestPlanBonusRecord()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			bonusIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			gotMaxPlanIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleCashInvestPlanBonusRecord>("tagSingleCashInvestPlanBonusRecord", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = bonusIndex;
			m_field_list[1].uint32_value = gotMaxPlanIndex;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroing first stops values from a pooled reuse from showing through slots the stream
			// leaves unset.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			bonusIndex = field.uint32_value;
			field = m_field_list[1];
			gotMaxPlanIndex = field.uint32_value;
		}
}
}

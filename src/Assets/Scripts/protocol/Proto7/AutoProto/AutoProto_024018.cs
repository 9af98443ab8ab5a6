/*
 * Carries a 64-bit general guid and three nested variation records. Each public field is mirrored
 * into a slot of the base class's m_field_list, so the shared serialize_stream and
 * unserialize_stream routines can encode and decode it. reset restores each slot's type code and
 * sets it to zero or to an emptied nested record. Serialize copies the fields into the slots
 * before writing, and Deserialize resets, reads, then copies the slots back. Slots 0 to 3 must
 * keep the same meaning in all three methods.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto024018 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt64 generalGuid;	//tagSkyGeneralInfo.generalGuid:武将Guid
		public tagSkyGeneralSingleVariationRecord normalRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;	//tagSkyGeneralInfo.normalRecord:正常武将变化记录
		public tagSkyGeneralSingleVariationRecord advanceRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;	//tagSkyGeneralInfo.advanceRecord:进阶武将变化记录
		public tagSkyGeneralSingleVariationRecord superRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;	//tagSkyGeneralInfo.superRecord:超级武将变化记录
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto024018()
		{
			m_field_size = 4;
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
			// Type code 4 goes with uint64_value. Code 8 below goes with object_value plus the
			// nested type's name.
			field.field_type = 4;
			field.uint64_value = 0;
			generalGuid = (UInt64)0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "tagSkyGeneralSingleVariationRecord";
			if(null != normalRecord)
			{
				normalRecord.reset();
			}
			else
			{
				normalRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;
			}
			// The slot references the same instance as normalRecord. reset reuses an existing
			// record rather than allocating a new one, and calls the factory only when the field
			// is null.
			field.object_value = normalRecord;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "tagSkyGeneralSingleVariationRecord";
			if(null != advanceRecord)
			{
				advanceRecord.reset();
			}
			else
			{
				advanceRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;
			}
			field.object_value = advanceRecord;
			field = m_field_list[3];
			field.field_type = 8;
			field.field_type_name = "tagSkyGeneralSingleVariationRecord";
			if(null != superRecord)
			{
				superRecord.reset();
			}
			else
			{
				superRecord = ProtoFactory.Instance().create_instance("tagSkyGeneralSingleVariationRecord") as tagSkyGeneralSingleVariationRecord;
			}
			field.object_value = superRecord;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto024018", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = generalGuid;
			m_field_list[1].object_value = normalRecord;
			m_field_list[2].object_value = advanceRecord;
			m_field_list[3].object_value = superRecord;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Reset first, so any value the read does not set comes out as zero or empty instead
			// of being left over from an earlier use of this instance.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			generalGuid = (UInt64)field.uint64_value;
			field = m_field_list[1];
			if(null != normalRecord)
			{
				// The current record is disposed before the decoded one replaces it. The slot is
				// then nulled, so only the field keeps the decoded record.
				normalRecord.Dispose();
			}
			normalRecord = field.object_value as tagSkyGeneralSingleVariationRecord;
			field.object_value = null;
			field = m_field_list[2];
			if(null != advanceRecord)
			{
				advanceRecord.Dispose();
			}
			advanceRecord = field.object_value as tagSkyGeneralSingleVariationRecord;
			field.object_value = null;
			field = m_field_list[3];
			if(null != superRecord)
			{
				superRecord.Dispose();
			}
			superRecord = field.object_value as tagSkyGeneralSingleVariationRecord;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}

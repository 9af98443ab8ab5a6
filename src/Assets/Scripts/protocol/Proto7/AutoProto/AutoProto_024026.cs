/*
 * Carries a general guid, a fight power value and one nested fight-property record, held in slots
 * 0 to 2 of m_field_list for the shared stream routines. Deserialize disposes the previous nested
 * record and swaps in the decoded one. reset instead reuses the existing instance, or creates one
 * through the factory if there is none.
 */
using System;
using Proto;

namespace Proto
{
	//system start
	public class UserProto024026 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt64 generalGuid;	//generalGuid:武将guid
		public uint fightPower;	//fightPower:战力
		public tagSingleSkyGeneralFightProp totalFightProps = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralFightProp") as tagSingleSkyGeneralFightProp;	//totalFightProps:总战斗属性
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto024026()
		{
			m_field_size = 3;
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
			field.field_type = 4;
			field.uint64_value = 0;
			generalGuid = (UInt64)0;
			field = m_field_list[1];
			// Type code 3 goes with uint32_value and holds the unsigned 32-bit fightPower.
			field.field_type = 3;
			field.uint32_value = 0;
			fightPower = (uint)0;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "tagSingleSkyGeneralFightProp";
			if(null != totalFightProps)
			{
				totalFightProps.reset();
			}
			else
			{
				// This is reached only if totalFightProps has become null. That happens, for
				// example, when Deserialize finds an object in slot 2 that is not a
				// tagSingleSkyGeneralFightProp, so the as cast yields null.
				totalFightProps = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralFightProp") as tagSingleSkyGeneralFightProp;
			}
			field.object_value = totalFightProps;
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto024026", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value = generalGuid;
			m_field_list[1].uint32_value = fightPower;
			m_field_list[2].object_value = totalFightProps;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			generalGuid = (UInt64)field.uint64_value;
			field = m_field_list[1];
			fightPower = (uint)field.uint32_value;
			field = m_field_list[2];
			if(null != totalFightProps)
			{
				totalFightProps.Dispose();
			}
			totalFightProps = field.object_value as tagSingleSkyGeneralFightProp;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}

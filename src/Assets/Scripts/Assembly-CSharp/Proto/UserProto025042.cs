/*
 * Carries the current bought plan index in slot 0 and a list of tagSingleCashInvestPlanBonusRecord
 * entries in slot 1. The scalar is copied between member and slot before each write and after each
 * parse. Reset links the list slot to gotBonusRecords and Serialize re-points the slot at it.
 * After parsing, the records are moved from the slot into gotBonusRecords. Records held by this
 * message are disposed whenever reset runs, including at the start of Deserialize.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025042 : ProtoMessage , IDisposable, IObjectInPool {
		public uint curBoughtPlanIndex; /*0:curBoughtPlanIndex*/
		public List<tagSingleCashInvestPlanBonusRecord> gotBonusRecords = new List<tagSingleCashInvestPlanBonusRecord>(); /*1:gotBonusRecords*/
		

		public UserProto025042()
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
			curBoughtPlanIndex = 0;
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "tagSingleCashInvestPlanBonusRecord";
			if(gotBonusRecords != null && gotBonusRecords.Count>0)
			{
				for(int i = 0; i<gotBonusRecords.Count; i++)
				{
					// Disposing before Clear means no record is dropped without going back through
					// its own Dispose.
					gotBonusRecords[i].Dispose();
				}
				gotBonusRecords.Clear();
			}
			if(null == field.object_value)
			{
				field.object_value = gotBonusRecords;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025042>("UserProto025042", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curBoughtPlanIndex;
			m_field_list[1].object_value = gotBonusRecords;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			curBoughtPlanIndex = field.uint32_value;
			field = m_field_list[1];
			list = field.object_value as IList;
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i<list.Count; i++)
				{
					gotBonusRecords.Add(list[i] as tagSingleCashInvestPlanBonusRecord);
				}
				// The source list is emptied after copying, so it holds no references to the moved
				// records.
				list.Clear();
			}
		}
}
}

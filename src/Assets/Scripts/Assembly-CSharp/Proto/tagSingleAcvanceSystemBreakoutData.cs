/*
 * Describes one record with three unsigned values and a list of unsigned indexes in slots 0 to 3.
 * UserProto025026 holds these records in a list and disposes each one on its own reset. Serialize
 * copies all four members into their slots. Deserialize resets, parses, reads the three scalars
 * back and adopts the parsed list for gotBonusIndexes. Dispose hands the record to ProtoFactory's
 * recycle_instance.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class tagSingleAcvanceSystemBreakoutData : ProtoMessage , IDisposable, IObjectInPool {
		public uint advanceSystemIndex; /*0:advanceSystemIndex*/
		public uint bonusConfigID; /*1:bonusConfigID*/
		public uint dayAdvancedTime; /*2:dayAdvancedTime*/
		public List<uint> gotBonusIndexes = new List<uint>(); /*3:gotBonusIndexes*/
		

		public tagSingleAcvanceSystemBreakoutData()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			advanceSystemIndex = 0;
			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			bonusConfigID = 0;
			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			dayAdvancedTime = 0;
			field = m_field_list[3];
			field.field_type = 103;
			gotBonusIndexes.Clear();
			// Only an empty slot gets linked to gotBonusIndexes; otherwise the list already there
			// is emptied.
			if(null == field.object_value)
			{
				field.object_value = gotBonusIndexes;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagSingleAcvanceSystemBreakoutData>("tagSingleAcvanceSystemBreakoutData", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = advanceSystemIndex;
			m_field_list[1].uint32_value = bonusConfigID;
			m_field_list[2].uint32_value = dayAdvancedTime;
			m_field_list[3].object_value = gotBonusIndexes;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			advanceSystemIndex = field.uint32_value;
			field = m_field_list[1];
			bonusConfigID = field.uint32_value;
			field = m_field_list[2];
			dayAdvancedTime = field.uint32_value;
			field = m_field_list[3];
			gotBonusIndexes = field.object_value as List<uint>;
			// Emptying the slot makes the next reset link it to the adopted list.
			field.object_value = null;
		}
}
}

/*
 * Carries seven unsigned 32-bit numbers (slot type 3) and one list of unsigned 32-bit skill IDs
 * (slot type 103). Each member maps to a fixed slot in m_field_list. reset zeroes members and
 * slots together, Serialize copies members into slots before writing, and Deserialize resets,
 * reads, then copies slots back into members.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	// 定义 进化，进阶神殿
	public class UserProto007072 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 curAdvancedLevel;
		public UInt32 curGrowValue;
		public UInt32 curIllusionLevel;
		public UInt32 aptitudeDanNum;
		public UInt32 flyupDanNum;
		public UInt32 curIntegrateLevel;
		public UInt32 integrateValue;
		public List<UInt32> skillIDs = new List<UInt32>();

		public UserProto007072()
		{
			// The slots used below run from 0 to 7, matching this count of 8. A new member needs
			// the same slot index in reset, Serialize and Deserialize.
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			curAdvancedLevel = 0;

			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			curGrowValue = 0;

			field = m_field_list[2];
			field.field_type = 3;
			field.uint32_value = 0;
			curIllusionLevel = 0;

			field = m_field_list[3];
			field.field_type = 3;
			field.uint32_value = 0;
			aptitudeDanNum = 0;

			field = m_field_list[4];
			field.field_type = 3;
			field.uint32_value = 0;
			flyupDanNum = 0;

			// Slot 5 holds skillIDs even though skillIDs is declared last, and slots 6 and 7 hold
			// the two integrate values, so slot order differs from declaration order.
			field = m_field_list[5];
			field.field_type = 103;
			skillIDs.Clear();
			// A list already bound to the slot is cleared in place rather than replaced.
			if (field.object_value == null)
			{
				field.object_value = skillIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}

			field = m_field_list[6];
			field.field_type = 3;
			field.uint32_value = 0;
			curIntegrateLevel = 0;

			field = m_field_list[7];
			field.field_type = 3;
			field.uint32_value = 0;
			integrateValue = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007072", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curAdvancedLevel;
			m_field_list[1].uint32_value = curGrowValue;
			m_field_list[2].uint32_value = curIllusionLevel;
			m_field_list[3].uint32_value = aptitudeDanNum;
			m_field_list[4].uint32_value = flyupDanNum;
			m_field_list[5].object_value = skillIDs;
			m_field_list[6].uint32_value = curIntegrateLevel;
			m_field_list[7].uint32_value = integrateValue;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			curAdvancedLevel = field.uint32_value;

			field = m_field_list[1];
			curGrowValue = field.uint32_value;

			field = m_field_list[2];
			curIllusionLevel = field.uint32_value;

			field = m_field_list[3];
			aptitudeDanNum = field.uint32_value;

			field = m_field_list[4];
			flyupDanNum = field.uint32_value;

			field = m_field_list[5];
			// skillIDs takes the list object read into the slot rather than a copy of its items.
			// The slot is then emptied so the next reset binds that list again.
			skillIDs = field.object_value as List<UInt32>;
			field.object_value = null;

			field = m_field_list[6];
			curIntegrateLevel = field.uint32_value;

			field = m_field_list[7];
			integrateValue = field.uint32_value;
		}
	}
}

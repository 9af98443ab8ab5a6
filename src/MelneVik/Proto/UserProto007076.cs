/*
 * Carries two unsigned 32-bit values, a crit flag and a list of unsigned 32-bit skill IDs in four
 * slots of m_field_list. reset, Serialize and Deserialize use the same slot for each member. The
 * list is bound on reset, rebound before writing, and adopted after reading.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	// 定义 修炼进化，进阶
	public class UserProto007076 : ProtoMessage, IDisposable, IObjectInPool
	{
		public UInt32 curAdvancedLevel;
		public UInt32 curGrowValue;
		public bool isCrit;
		public List<UInt32> skillIDs = new List<UInt32>();

		public UserProto007076()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Slots 0 and 1 are plain unsigned values. Slot 2 stores the flag as an int32, and
			// slot 3 holds the list.
			ProtoField field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			curAdvancedLevel = 0;

			field = m_field_list[1];
			field.field_type = 3;
			field.uint32_value = 0;
			curGrowValue = 0;

			field = m_field_list[2];
			field.field_type = 10;
			field.int32_value = 0;
			isCrit = false;

			field = m_field_list[3];
			field.field_type = 103;
			skillIDs.Clear();
			if (field.object_value == null)
			{
				field.object_value = skillIDs;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007076", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = curAdvancedLevel;
			m_field_list[1].uint32_value = curGrowValue;
			// The flag goes out as an int32 (slot type 10): true is written as 1 and false as 0.
			m_field_list[2].int32_value = isCrit ? 1 : 0;
			m_field_list[3].object_value = skillIDs;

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
			// Any nonzero value read counts as true, so 2 or -1 both give isCrit = true.
			isCrit = !(field.int32_value == 0);

			field = m_field_list[3];
			// The list read into slot 3 becomes skillIDs itself, and the slot is cleared so the
			// next reset binds it again.
			skillIDs = field.object_value as List<UInt32>;
			field.object_value = null;
		}
	}
}

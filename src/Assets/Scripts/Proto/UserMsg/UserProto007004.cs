using System;
using System.Collections;
using System.Collections.Generic;
using A3.Bo;

namespace Proto
{
	/// <summary>
	/// Reports a mount's new advance level, growth value, star level, a crit flag and its skill
	/// ids, in five slots. The slot order differs from the declaration order: the star level is at
	/// 2, the crit flag at 3, and the skill list last at 4. Serialize copies the fields in and
	/// writes. Deserialize resets, reads the stream, and copies the values back out by the same
	/// indexes.
	/// </summary>
	public class UserProto007004 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 坐骑当前进阶等级
		/// </summary>
		public UInt32 curAdvancedLevel;
		/// <summary>
		/// 当前成长度
		/// </summary>
		public UInt32 curGrowValue;
		/// <summary>
		/// 当前基础技能id
		/// </summary>
		public List<UInt32> skillIDs = new List<UInt32>();
		/// <summary>
		/// 当前星级
		/// </summary>
		public UInt32 curStarLevel;
		/// <summary>
		/// 是否暴击
		/// </summary>
		public bool isCrit;

		public UserProto007004()
		{
			// Five slots. The skill list is at index 4, after the three scalars and the flag.
			m_field_size = 5;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curAdvancedLevel = 0;
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curGrowValue = 0;
			}

			{
				var field = m_field_list[ 2 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curStarLevel = 0;
			}

			{
				// The crit flag is held as a 32-bit integer. Resetting it to 0 makes it read as
				// false.
				var field = m_field_list[ 3 ];
			field.field_type = 10;
			field.int32_value = 0;
			this.isCrit = false;
			}

			{
				var field = m_field_list[ 4 ];
			field.field_type = 103;
			this.skillIDs.Clear();
			
			// The first reset links the slot to skillIDs. Later resets clear the list already held
			// instead of replacing it.
			if(field.object_value == null)
			{
				field.object_value = this.skillIDs;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto007004>("UserProto007004", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].uint32_value = this.curAdvancedLevel;
			m_field_list[ 1 ].uint32_value = this.curGrowValue;
			m_field_list[ 2 ].uint32_value = this.curStarLevel;
			// true is sent as 1 and false as 0.
			m_field_list[ 3 ].int32_value = this.isCrit?1:0;
			m_field_list[ 4 ].object_value = this.skillIDs;

			serialize_stream(stream);
		}

		/// <summary>
		/// 反序列化对象
		/// </summary>

		public override void Deserialize(ProtoReaderStream stream)
		{
			// 做成niltable, 方便下次不用分配
			reset();

			unserialize_stream(stream);

			ProtoField field = null;

			field = m_field_list[ 0 ];
			this.curAdvancedLevel = field.uint32_value;

			field = m_field_list[ 1 ];
			this.curGrowValue = field.uint32_value;

			field = m_field_list[ 2 ];
			this.curStarLevel = field.uint32_value;

			field = m_field_list[ 3 ];
			// Any nonzero value, for example 3, counts as true. Only 0 gives false.
			this.isCrit = field.int32_value == 0 ? false : true;

			field = m_field_list[ 4 ];
			// The field takes the decoded list and the slot is emptied. The next reset clears this
			// list and links it back. If the slot holds some other type, the field becomes null.
			this.skillIDs = field.object_value as List<UInt32>;
			field.object_value = null;

		}
	}
}

/*
 * Maps a message made of a list of 64-bit item guids and a 64-bit energy value onto two indexed
 * field slots for the shared stream codec. The constructor sets the slot count, builds the slots
 * and fills them with defaults through reset. Serialize copies the public fields into the slots
 * before writing. Deserialize resets, reads the stream, then copies the slots back into the
 * fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using A3.Bo;

namespace Proto
{
	public class UserProto006114 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 英魂物品guid列表
		/// </summary>
		public List<UInt64> shenhunItemGuids = new List<UInt64>();
		/// <summary>
		/// 能量值
		/// </summary>
		public UInt64 getDustValue;

		public UserProto006114()
		{
			m_field_size = 2;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 104;
			this.shenhunItemGuids.Clear();
			
			// The first reset links the slot to this list. Later resets only clear whichever list
			// the slot already holds.
			if(field.object_value == null)
			{
				field.object_value = this.shenhunItemGuids;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			
			}

			{
				var field = m_field_list[ 1 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.getDustValue = 0;
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006114>("UserProto006114", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].object_value = this.shenhunItemGuids;
			m_field_list[ 1 ].uint64_value = this.getDustValue;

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
			// Nulling the slot hands the decoded list to this field. The next reset then clears
			// that list and links it back into the slot. If the slot holds anything other than a
			// List<UInt64>, the field becomes null.
			this.shenhunItemGuids = field.object_value as List<UInt64>;
			field.object_value = null;

			field = m_field_list[ 1 ];
			this.getDustValue = field.uint64_value;

		}
	}
}

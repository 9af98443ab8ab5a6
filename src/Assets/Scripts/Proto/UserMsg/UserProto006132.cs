/*
 * Carries one nested tagSingleItemData object in a single slot of a pooled message. reset reuses
 * the nested object if there is one and attaches it to the slot. Deserialize lets
 * unserialize_stream fill that slot, then adopts whatever object the slot ends up holding. Dispose
 * returns this message to ProtoFactory.
 */
using System;
using A3.Bo;

namespace Proto
{
	public class UserProto006132 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// 重铸/再生时的装备
		/// </summary>
		public tagSingleItemData newEquip = ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;

		public UserProto006132()
		{
			m_field_size = 1;

			init_fields();

			reset();
		}

		public void reset()
		{
			{
				var field = m_field_list[ 0 ];
			field.field_type = 8;
			field.field_type_name = "tagSingleItemData";
			
			// Resetting the existing nested object avoids pulling a fresh one from the factory
			// each time.
			if (this.newEquip != null)
			{
				this.newEquip.reset();
			}
			else
			{
				this.newEquip = ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;
			}
			
			field.object_value = this.newEquip;
			
			}

		}

		/// <summary>
		/// 对象还池
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto006132>("UserProto006132", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[ 0 ].object_value = this.newEquip;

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
			
			// If the slot now holds a different object than the one reset attached, the old nested
			// object is disposed so it is not left out of the pool.
			if (this.newEquip != null && this.newEquip != field.object_value)
			{
				this.newEquip.Dispose();
			}
			
			this.newEquip = field.object_value as tagSingleItemData;
			// The slot is cleared so the object now held by newEquip is not still reachable
			// through the slot.
			field.object_value = null;

		}
	}
}

/*
 * Holds a mount's full state in twelve slots. These are scalar levels and counts, one 64-bit guid,
 * a list of skill ids in slot 9, and in slot 11 a list of tagSingleAdvanceEquipData messages.
 * Construction sizes and resets the slots. Serialize copies every field into its slot before
 * writing. Deserialize resets, reads the stream, copies the scalars out, takes the skill list
 * over, and moves the nested equipment entries into equipDataList. reset also disposes each nested
 * entry, so those objects go back to their pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using A3.Bo;

namespace Proto
{
	public class UserProto007002 : ProtoMessage, IDisposable, IObjectInPool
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
		/// 当前幻化等级
		/// </summary>
		public UInt32 curIllusionLevel;
		/// <summary>
		/// 使用资质丹数量
		/// </summary>
		public UInt32 aptitudeDanNum;
		/// <summary>
		/// 使用飞升丹数量
		/// </summary>
		public UInt32 flyupDanNum;
		/// <summary>
		/// 使用悟性丹数量
		/// </summary>
		public UInt32 wuxingDanNum;
		/// <summary>
		/// 坐骑guid
		/// </summary>
		public UInt64 mountItemGuid;
		/// <summary>
		/// 坐骑当前背包格子数
		/// </summary>
		public UInt32 curBagGrid;
		/// <summary>
		/// 当前基础技能id
		/// </summary>
		public List<UInt32> skillIDs = new List<UInt32>();
		/// <summary>
		/// 当前星级
		/// </summary>
		public UInt32 curStarLevel;
		/// <summary>
		/// 打开抢夺坐骑界面次数
		/// </summary>
		public UInt32 openSeizeMountTime;
		/// <summary>
		/// 当前装备随机阶数数据
		/// </summary>
		public List<tagSingleAdvanceEquipData> equipDataList = new List<tagSingleAdvanceEquipData>();

		public UserProto007002()
		{
			// Twelve slots, indexes 0 to 11. Slot 9 holds the skill list and slot 11 holds the
			// nested equipment list.
			m_field_size = 12;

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
			this.curIllusionLevel = 0;
			}

			{
				var field = m_field_list[ 3 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.aptitudeDanNum = 0;
			}

			{
				var field = m_field_list[ 4 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.flyupDanNum = 0;
			}

			{
				var field = m_field_list[ 5 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.wuxingDanNum = 0;
			}

			{
				var field = m_field_list[ 6 ];
			field.field_type = 4;
			field.uint64_value = 0;
			this.mountItemGuid = 0;
			}

			{
				var field = m_field_list[ 7 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curBagGrid = 0;
			}

			{
				// curStarLevel is declared after skillIDs but sits in slot 8, before the skill
				// list in slot 9. The slot index decides the wire order.
				var field = m_field_list[ 8 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.curStarLevel = 0;
			}

			{
				var field = m_field_list[ 9 ];
			field.field_type = 103;
			this.skillIDs.Clear();
			
			// The first reset links the slot to skillIDs. Later resets clear the list the slot
			// already holds.
			if(field.object_value == null)
			{
				field.object_value = this.skillIDs;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			
			}

			{
				var field = m_field_list[ 10 ];
			field.field_type = 3;
			field.uint32_value = 0;
			this.openSeizeMountTime = 0;
			}

			{
				var field = m_field_list[ 11 ];
			field.field_type = 108;
			// The element type name is stored with the slot, along with its type code, for the
			// nested entries of this list.
			field.field_type_name = "tagSingleAdvanceEquipData";
			
			// Each old entry is disposed before the list is cleared, which returns it through its
			// own Dispose. The list is cleared only when it is non-null and has entries, so an
			// empty list is left as it is.
			if(equipDataList != null && equipDataList.Count > 0)
			{
				for (int i = 0; i < equipDataList.Count; i++)
				{
					equipDataList[i].Dispose();
				}
				equipDataList.Clear();
			}
			
			// The slot is linked to equipDataList only when it is empty. Otherwise the list it
			// already holds is cleared.
			if(field.object_value == null)
			{
				field.object_value = this.equipDataList;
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
			ProtoFactory.Instance().recycle_instance<UserProto007002>("UserProto007002", this);
		}

		/// <summary>
		/// 序列化对象
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			// Each value goes into the slot whose index and kind match its reset block.
			// mountItemGuid is the only one in a 64-bit slot (6), and the two lists go in object
			// slots 9 and 11.
			m_field_list[ 0 ].uint32_value = this.curAdvancedLevel;
			m_field_list[ 1 ].uint32_value = this.curGrowValue;
			m_field_list[ 2 ].uint32_value = this.curIllusionLevel;
			m_field_list[ 3 ].uint32_value = this.aptitudeDanNum;
			m_field_list[ 4 ].uint32_value = this.flyupDanNum;
			m_field_list[ 5 ].uint32_value = this.wuxingDanNum;
			m_field_list[ 6 ].uint64_value = this.mountItemGuid;
			m_field_list[ 7 ].uint32_value = this.curBagGrid;
			m_field_list[ 8 ].uint32_value = this.curStarLevel;
			m_field_list[ 9 ].object_value = this.skillIDs;
			m_field_list[ 10 ].uint32_value = this.openSeizeMountTime;
			m_field_list[ 11 ].object_value = this.equipDataList;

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
			IList list = null;

			field = m_field_list[ 0 ];
			this.curAdvancedLevel = field.uint32_value;

			field = m_field_list[ 1 ];
			this.curGrowValue = field.uint32_value;

			field = m_field_list[ 2 ];
			this.curIllusionLevel = field.uint32_value;

			field = m_field_list[ 3 ];
			this.aptitudeDanNum = field.uint32_value;

			field = m_field_list[ 4 ];
			this.flyupDanNum = field.uint32_value;

			field = m_field_list[ 5 ];
			this.wuxingDanNum = field.uint32_value;

			field = m_field_list[ 6 ];
			this.mountItemGuid = field.uint64_value;

			field = m_field_list[ 7 ];
			this.curBagGrid = field.uint32_value;

			field = m_field_list[ 8 ];
			this.curStarLevel = field.uint32_value;

			field = m_field_list[ 9 ];
			// The field takes the decoded skill list and the slot is emptied. The next reset
			// clears this list and links it back.
			this.skillIDs = field.object_value as List<UInt32>;
			field.object_value = null;

			field = m_field_list[ 10 ];
			this.openSeizeMountTime = field.uint32_value;

			field = m_field_list[ 11 ];
			// The decoded nested list is read as a plain IList, and the slot is then cleared, so
			// the entries can be copied out.
			list = field.object_value as IList;
			field.object_value = null;
			
			// When the slot held no list, equipDataList stays as reset left it.
			if (list != null)
			{
				for(int i = 0;i < list.Count;i++)
				{
					// Each entry is added through an "as" cast, so an element of another type is
					// added as null.
					this.equipDataList.Add(list[i] as tagSingleAdvanceEquipData);
				}
				
				// The decoded list is emptied after its entries are copied, so the entries now
				// live only in equipDataList.
				list.Clear();
			}
			
		}
	}
}

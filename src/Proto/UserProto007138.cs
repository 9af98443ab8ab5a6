using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries one advance record: seven uint32 levels and counts in slots 0 to 6, a uint32 skill
    /// ID list in slot 7, and two lists of pooled objects, shape infos in slot 8 and equipment data
    /// in slot 9. Serialize hands every field to its slot before serialize_stream. Deserialize
    /// resets, reads and copies back. The skill list is replaced by the list read in, while the two
    /// object lists keep their identity and have the read elements appended.
    /// </summary>
    public class UserProto007138 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//进阶类型
public UInt32	curAdvancedLevel;	//当前进阶等级
public UInt32	curGrowValue;	//当前成长等级
public UInt32	curIllusionLevel;	//当前幻化形象等级
public UInt32	aptitudeDanNum;	//资质丹数量
public UInt32	flyupDanNum;	//飞升丹数量
public UInt32	wuxingDanNum;	//悟性丹数量
public List<UInt32>	skillIDs = new List<UInt32>();	//学习技能ID列表
public List<tagSingleAdvanceShapeInfo>	shapeInfos = new List<tagSingleAdvanceShapeInfo>();	//幻化形象信息
public List<tagSingleAdvanceEquipData>	equipDataList = new List<tagSingleAdvanceEquipData>();	//装备信息列表
public UserProto007138():base()
			{
				// There are ten slots, one per public field in declaration order, from advanceType
				// at 0 to equipDataList at 9.
				m_field_size=10;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field =  m_field_list[0];
				field.field_type = 3;
				field.uint32_value = 0;
				advanceType = 0;
field =  m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				curAdvancedLevel = 0;
field =  m_field_list[2];
				field.field_type = 3;
				field.uint32_value = 0;
				curGrowValue = 0;
field =  m_field_list[3];
				field.field_type = 3;
				field.uint32_value = 0;
				curIllusionLevel = 0;
field =  m_field_list[4];
				field.field_type = 3;
				field.uint32_value = 0;
				aptitudeDanNum = 0;
field =  m_field_list[5];
				field.field_type = 3;
				field.uint32_value = 0;
				flyupDanNum = 0;
field =  m_field_list[6];
				field.field_type = 3;
				field.uint32_value = 0;
				wuxingDanNum = 0;
field = m_field_list[7];
				field.field_type = 103;
				// Same slot rule as the other lists: an empty slot gets skillIDs, and a slot
				// holding a list has that list cleared.
				skillIDs.Clear();
				if(field.object_value == null){
					field.object_value = skillIDs;
				}
				else{
					(field.object_value as IList).Clear();
				}
field =  m_field_list[8];
				field.field_type = 108;
				field.field_type_name = "tagSingleAdvanceShapeInfo";
				// Each held shape object is disposed before the list is cleared, so objects from
				// the previous use go through their own Dispose. With 3 entries, Dispose runs 3
				// times and Count then drops to 0.
				if(shapeInfos!=null && shapeInfos.Count>0){
					for (int i = 0; i < shapeInfos.Count; i++) {
						shapeInfos[i].Dispose();
					}
					shapeInfos.Clear();
				}
				if(field.object_value == null){
					field.object_value = shapeInfos;
				}
				else{
					(field.object_value as IList).Clear();
				}
field =  m_field_list[9];
				field.field_type = 108;
				field.field_type_name = "tagSingleAdvanceEquipData";
				// The equipment objects are released the same way, element by element, before the
				// list is emptied and the slot re-attached or cleared.
				if(equipDataList!=null && equipDataList.Count>0){
					for (int i = 0; i < equipDataList.Count; i++) {
						equipDataList[i].Dispose();
					}
					equipDataList.Clear();
				}
				if(field.object_value == null){
					field.object_value = equipDataList;
				}
				else{
					(field.object_value as IList).Clear();
				}

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007138>("UserProto007138",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;
				m_field_list[1].uint32_value = curAdvancedLevel;
				m_field_list[2].uint32_value = curGrowValue;
				m_field_list[3].uint32_value = curIllusionLevel;
				m_field_list[4].uint32_value = aptitudeDanNum;
				m_field_list[5].uint32_value = flyupDanNum;
				m_field_list[6].uint32_value = wuxingDanNum;
				m_field_list[7].object_value = skillIDs;
				m_field_list[8].object_value = shapeInfos;
				m_field_list[9].object_value = equipDataList;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                System.Collections.IList temp_list=null;
                field = m_field_list[0];
                advanceType = field.uint32_value;
                field = m_field_list[1];
                curAdvancedLevel = field.uint32_value;
                field = m_field_list[2];
                curGrowValue = field.uint32_value;
                field = m_field_list[3];
                curIllusionLevel = field.uint32_value;
                field = m_field_list[4];
                aptitudeDanNum = field.uint32_value;
                field = m_field_list[5];
                flyupDanNum = field.uint32_value;
                field = m_field_list[6];
                wuxingDanNum = field.uint32_value;
                field = m_field_list[7];
                // The read list replaces skillIDs, and the slot is nulled so that the next reset
                // attaches this new list.
                skillIDs = field.object_value as List<UInt32>;
                field.object_value = null;
                field = m_field_list[8];
                // The slot's list is taken as a plain IList and the slot nulled. The elements are
                // then copied into shapeInfos, which reset has already emptied, rather than the
                // list object being taken over.
                temp_list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if(temp_list!=null)
                {
                    for (int i = 0; i < temp_list.Count; ++i)
                    {
                        // An element of another type is added as a null entry by the as-cast
                        // instead of throwing.
                        shapeInfos.Add(temp_list[i] as tagSingleAdvanceShapeInfo);
                    }
                    // Emptying the read list after copying leaves the elements held through
                    // shapeInfos. For 2 shapes read, shapeInfos ends with Count 2 and temp_list
                    // with Count 0.
                    temp_list.Clear();
                }
                field = m_field_list[9];
                // Slot 9 follows the same copy-then-clear path into equipDataList.
                temp_list = field.object_value as System.Collections.IList;
                field.object_value = null;
                if(temp_list!=null)
                {
                    for (int i = 0; i < temp_list.Count; ++i)
                    {
                        equipDataList.Add(temp_list[i] as tagSingleAdvanceEquipData);
                    }
                    temp_list.Clear();
                }

            }
		}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries an advance result: uint32 advance type, level and grow value in slots 0 to 2, a
    /// uint32 skill ID list in slot 3 and a critical-hit bool in slot 4. Serialize copies scalars
    /// and the list reference into the slots, and the bool as 1 or 0, before serialize_stream.
    /// Deserialize resets, runs unserialize_stream, copies the scalars back, replaces the list with
    /// the one read and nulls its slot.
    /// </summary>
    public class UserProto007140 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//进阶类型
public UInt32	curAdvancedLevel;	//当前进阶等级
public UInt32	curGrowValue;	//当前成长值
public List<UInt32>	skillIDs = new List<UInt32>();	//学习技能ID列表
public bool	isCrit;	//是否发生暴击
public UserProto007140():base()
			{
				// Five slots, indexed 0 to 4 in field declaration order, with the list sitting
				// between the uint32 fields and the bool.
				m_field_size=5;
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
field = m_field_list[3];
				field.field_type = 103;
				skillIDs.Clear();
				// An empty slot is attached to skillIDs. A slot still holding a list, such as the
				// one set by Serialize, is cleared instead.
				if(field.object_value == null){
					field.object_value = skillIDs;
				}
				else{
					(field.object_value as IList).Clear();
				}
field =  m_field_list[4];
				field.field_type = 10;
				field.int32_value = 0;
				isCrit = false;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007140>("UserProto007140",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;
				m_field_list[1].uint32_value = curAdvancedLevel;
				m_field_list[2].uint32_value = curGrowValue;
				m_field_list[3].object_value = skillIDs;
				// The flag is stored as 1 for true and 0 for false in the int32 slot tagged with
				// code 10.
				m_field_list[4].int32_value = isCrit  ? 1 : 0;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                advanceType = field.uint32_value;
                field = m_field_list[1];
                curAdvancedLevel = field.uint32_value;
                field = m_field_list[2];
                curGrowValue = field.uint32_value;
                field = m_field_list[3];
                // The list left in the slot by unserialize_stream becomes skillIDs. Nulling the
                // slot makes the next reset attach this list rather than clear an older one.
                skillIDs = field.object_value as List<UInt32>;
                field.object_value = null;
                field = m_field_list[4];
                // Any nonzero value gives true, so 1 and 3 both mark a critical hit and only 0
                // does not.
                isCrit = !(field.int32_value==0);

            }
		}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Reports a fusion outcome through a bool, the resulting uint32 mount ID and a uint64 list of
    /// GUIDs, stored in three slots. The bool travels in an int32 slot tagged with code 10. The
    /// list is passed as an object through slot 2. Deserialize resets, reads and copies back,
    /// taking over the read list and nulling its slot.
    /// </summary>
    public class UserProto007126 : ProtoMessage,IDisposable,IObjectInPool
		{
		public bool	fusionResult;	//是否融合成功
public UInt32	resultMountID;	//结果坐骑物品ID
public List<UInt64>	destoryMountGuids = new List<UInt64>();	//坐骑物品GUID列表
public UserProto007126():base()
			{
				m_field_size=3;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field =  m_field_list[0];
				field.field_type = 10;
				field.int32_value = 0;
				fusionResult = false;
field =  m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				resultMountID = 0;
field = m_field_list[2];
				field.field_type = 104;
				destoryMountGuids.Clear();
				if(field.object_value == null){
					field.object_value = destoryMountGuids;
				}
				else{
					(field.object_value as IList).Clear();
				}

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007126>("UserProto007126",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				// The bool is written as 1 for true and 0 for false.
				m_field_list[0].int32_value = fusionResult  ? 1 : 0;
				m_field_list[1].uint32_value = resultMountID;
				m_field_list[2].object_value = destoryMountGuids;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                // Any nonzero value reads as true, so both 1 and 5 give true and only 0 gives
                // false.
                fusionResult = !(field.int32_value == 0);
                field = m_field_list[1];
                resultMountID = field.uint32_value;
                field = m_field_list[2];
                // Replaces the reset list with the one the slot holds after reading. The slot is
                // then cleared, so the next reset re-points it at this list.
                destoryMountGuids = field.object_value as List<UInt64>;
                field.object_value = null;

            }
		}
}

using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries one list of uint64 mount GUIDs in a single slot tagged with code 104, holding the
    /// list object rather than copies. reset clears it, and Serialize hands the list to the slot.
    /// </summary>
    public class UserProto007125 : ProtoMessage,IDisposable,IObjectInPool
		{
		public List<UInt64>	fusionMountGuids = new List<UInt64>();	//坐骑物品GUID列表
public UserProto007125():base()
			{
				m_field_size=1;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field = m_field_list[0];
				field.field_type = 104;
				fusionMountGuids.Clear();
				if(field.object_value == null){
					field.object_value = fusionMountGuids;
				}
				else{
					(field.object_value as IList).Clear();
				}

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007125>("UserProto007125",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].object_value = fusionMountGuids;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                // The list read in replaces fusionMountGuids. Because the slot is nulled next, the
                // following reset points it at this new list instead of clearing a stale one.
                fusionMountGuids = field.object_value as List<UInt64>;
                field.object_value = null;

            }
		}
}

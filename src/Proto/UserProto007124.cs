using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Wraps one list of uint32 item IDs in a single slot tagged with code 103. The slot holds the
    /// list object itself. reset and Serialize point it at activedMountItems, while Deserialize
    /// takes the list the slot holds after unserialize_stream and empties the slot.
    /// </summary>
    public class UserProto007124 : ProtoMessage,IDisposable,IObjectInPool
		{
		public List<UInt32>	activedMountItems = new List<UInt32>();	//已生效坐骑物品ID列表
public UserProto007124():base()
			{
				m_field_size=1;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field = m_field_list[0];
				field.field_type = 103;
				activedMountItems.Clear();
				// An empty slot is pointed at this list. A slot still holding a list, such as the
				// one Serialize stored, is cleared rather than re-pointed.
				if(field.object_value == null){
					field.object_value = activedMountItems;
				}
				else{
					(field.object_value as IList).Clear();
				}

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007124>("UserProto007124",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].object_value = activedMountItems;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                activedMountItems = field.object_value as List<UInt32>;
                field.object_value = null;

            }
		}
}

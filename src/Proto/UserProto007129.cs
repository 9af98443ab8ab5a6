using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Wraps one list of uint64 GUIDs of items to resolve in a single slot tagged with code 104,
    /// whose object_value is the list itself. reset empties it. Serialize points the slot at
    /// willResolveItemGuids.
    /// </summary>
    public class UserProto007129 : ProtoMessage,IDisposable,IObjectInPool
		{
		public List<UInt64>	willResolveItemGuids = new List<UInt64>();	//待分解ID
public UserProto007129():base()
			{
				m_field_size=1;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field = m_field_list[0];
				field.field_type = 104;
				willResolveItemGuids.Clear();
				// On an empty slot the list is attached. Otherwise the list already held there is
				// cleared through IList.
				if(field.object_value == null){
					field.object_value = willResolveItemGuids;
				}
				else{
					(field.object_value as IList).Clear();
				}

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007129>("UserProto007129",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].object_value = willResolveItemGuids;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                // The read list becomes the field, and the slot is nulled so that the next reset
                // attaches this list again.
                willResolveItemGuids = field.object_value as List<UInt64>;
                field.object_value = null;

            }
		}
}

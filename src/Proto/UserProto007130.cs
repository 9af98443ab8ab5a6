using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Carries a uint64 list of resolved item GUIDs in slot 0 and a uint64 partner fashion chips
    /// value in slot 1. Serialize points slot 0 at the list and copies the value into slot 1.
    /// Deserialize resets, runs unserialize_stream, takes over the list the slot holds and reads
    /// the value.
    /// </summary>
    public class UserProto007130 : ProtoMessage,IDisposable,IObjectInPool
		{
		public List<UInt64>	resolvedItemGuids = new List<UInt64>();	//已分解ID,用于处理后续事件
public UInt64	getPartnerFashionChipsValue;	//伙伴神装碎片
public UserProto007130():base()
			{
				m_field_size=2;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field = m_field_list[0];
				field.field_type = 104;
				resolvedItemGuids.Clear();
				// An empty slot receives resolvedItemGuids. A slot still holding a list has that
				// list cleared instead.
				if(field.object_value == null){
					field.object_value = resolvedItemGuids;
				}
				else{
					(field.object_value as IList).Clear();
				}
// The chips value uses code 4 with uint64_value, as the other 64-bit fields in these messages do.
field =  m_field_list[1];
				field.field_type = 4;
				field.uint64_value = 0;
				getPartnerFashionChipsValue = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007130>("UserProto007130",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].object_value = resolvedItemGuids;
				m_field_list[1].uint64_value = getPartnerFashionChipsValue;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                // The list read in replaces the field, and nulling the slot makes the next reset
                // re-attach it.
                resolvedItemGuids = field.object_value as List<UInt64>;
                field.object_value = null;
                field = m_field_list[1];
                getPartnerFashionChipsValue = field.uint64_value;

            }
		}
}

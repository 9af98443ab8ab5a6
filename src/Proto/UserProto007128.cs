using System;

namespace Proto
{
    /// <summary>
    /// Carries a uint32 get type and a uint64 new mount item GUID in two slots. Serialize copies
    /// both fields in before serialize_stream. Deserialize resets both to 0, runs
    /// unserialize_stream and reads them back.
    /// </summary>
    public class UserProto007128 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	getType;	//获得类型
public UInt64	newMountItemGuid;	//新坐骑物品GUID
public UserProto007128():base()
			{
				m_field_size=2;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field =  m_field_list[0];
				field.field_type = 3;
				field.uint32_value = 0;
				getType = 0;
field =  m_field_list[1];
				// The 64-bit GUID uses type code 4 and the uint64_value member, unlike the uint32
				// field before it, which uses code 3 and uint32_value.
				field.field_type = 4;
				field.uint64_value = 0;
				newMountItemGuid = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007128>("UserProto007128",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = getType;
				m_field_list[1].uint64_value = newMountItemGuid;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                getType = field.uint32_value;
                field = m_field_list[1];
                newMountItemGuid = field.uint64_value;

            }
		}
}

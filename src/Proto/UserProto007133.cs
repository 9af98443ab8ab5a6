using System;

namespace Proto
{
    /// <summary>
    /// Carries two uint32 values, an equipment system index in slot 0 and an equipment position in
    /// slot 1. reset zeroes both fields and slots. Serialize copies the fields into the slots
    /// before writing. Deserialize resets, reads with unserialize_stream and copies the slots back,
    /// in the same order.
    /// </summary>
    public class UserProto007133 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	adSystemIndex;	//安定系统下标
public UInt32	equipPos;	//安定套装位置
public UserProto007133():base()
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
				adSystemIndex = 0;
field =  m_field_list[1];
				field.field_type = 3;
				field.uint32_value = 0;
				equipPos = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007133>("UserProto007133",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = adSystemIndex;
				m_field_list[1].uint32_value = equipPos;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                adSystemIndex = field.uint32_value;
                field = m_field_list[1];
                equipPos = field.uint32_value;

            }
		}
}

using System;

namespace Proto
{
    /// <summary>
    /// Carries a single uint32 advance type in slot 0, tagged with code 3. Serialize copies it in
    /// before serialize_stream. Deserialize resets it to 0, runs unserialize_stream and reads the
    /// slot back.
    /// </summary>
    public class UserProto007137 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//幻化进阶类型
public UserProto007137():base()
			{
				m_field_size=1;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field =  m_field_list[0];
				field.field_type = 3;
				field.uint32_value = 0;
				advanceType = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007137>("UserProto007137",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                advanceType = field.uint32_value;

            }
		}
}

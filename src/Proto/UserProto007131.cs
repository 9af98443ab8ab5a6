using System;

namespace Proto
{
    /// <summary>
    /// A message with no fields: the slot count is 0 and reset is empty. Serialize and Deserialize
    /// only call serialize_stream and unserialize_stream, with no slots to copy.
    /// </summary>
    public class UserProto007131 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UserProto007131():base()
			{
				m_field_size=0;
				init_fields();
				reset();
			}
			public void reset()
			{

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007131>("UserProto007131",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;

            }
		}
}

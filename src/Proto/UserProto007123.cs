/*
 * A message with no fields: the slot count is 0 and reset has nothing to clear. Serialize and
 * Deserialize only call the base stream methods, with an empty field list.
 */
using System;

namespace Proto
{
    public class UserProto007123 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UserProto007123():base()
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
                ProtoFactory.Instance().recycle_instance<UserProto007123>("UserProto007123",this);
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

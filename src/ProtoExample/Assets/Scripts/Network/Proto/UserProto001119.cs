/*
 * Fieldless message: Serialize and Deserialize only call the base stream routines, and reset is
 * empty because there are no slots.
 */
using System;

namespace Proto
{
	/// <summary>
	/// 升级
	/// </summary>
	public class UserProto001119 : ProtoMessage, IDisposable, IObjectInPool
	{

		public UserProto001119()
        {
            // Zero slots means this class never indexes m_field_list.
            m_field_size = 0;
            init_fields();
            reset();
        }
        public void reset()
        {
        }
        public void Dispose()
        {
			ProtoFactory.Instance().recycle_instance<UserProto001119>("UserProto001119", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field;
		}
	}
}

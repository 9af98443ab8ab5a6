/*
 * Pooled message with no payload: the constructor sets a field count of zero, Serialize and
 * Deserialize only delegate to the base stream helpers, and Dispose recycles it.
 */
using System;


//1:C000:0062 新郎/新娘点击PK热度条请求
namespace Proto
{
    public class UserProto030062 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030062()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		/// <summary>
		/// The string passed to recycle_instance matches the class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030062>("UserProto030062", this);
        }

        public override void Serialize(ProtoWriterStream stream)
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

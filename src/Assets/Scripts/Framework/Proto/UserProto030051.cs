/*
 * Pooled message with no payload: the constructor sets a field count of zero before init_fields,
 * and Serialize and Deserialize only hand the stream to the base class's stream helpers.
 */
using System;


//1:C000:0051 c# 下载彩排请求
namespace Proto
{
    public class UserProto030051 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UserProto030051()
        {
			m_field_size = 0;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
		}

		/// <summary>
		/// Hands this instance to ProtoFactory's recycle_instance, keyed by a string that matches
		/// the class name.
		/// </summary>
		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030051>("UserProto030051", this);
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

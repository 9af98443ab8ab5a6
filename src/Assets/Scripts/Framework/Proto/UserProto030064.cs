/*
 * Message carrying one 32-bit weddingHeatValue in slot 0. Serialize copies it into the slot, and
 * Deserialize resets it, decodes the stream, and reads the slot back.
 */
using System;


//1:C000:0064 更新新郎/新娘PK热度值
namespace Proto
{
    public class UserProto030064 : ProtoMessage, IDisposable, IObjectInPool 
    {
        public UInt32 weddingHeatValue;
        public UserProto030064()
        {
			m_field_size = 1;
			init_fields();
            reset();
        }

		public void reset() {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			weddingHeatValue = 0;
		
		}

		public void Dispose() {
			ProtoFactory.Instance().recycle_instance<UserProto030064>("UserProto030064", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {

			// The slot is refreshed from the public field on each call, so a change made after the
			// last Serialize is picked up.
			m_field_list[0].uint32_value = weddingHeatValue;

	        serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			weddingHeatValue = field.uint32_value;
		}
    }
}

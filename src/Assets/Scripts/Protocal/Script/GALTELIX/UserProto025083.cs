/*
 * Request with one UINT32 field holding panelIndex. Serialize copies panelIndex into field 0
 * before writing. Deserialize zeroes the field with reset and then reads it back.
 */
using System;

namespace Proto
{
	// 点击打开商店
    public class UserProto025083 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025083()
		{
			m_field_size = 1;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            panelIndex = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025083", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = panelIndex;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so a pooled instance keeps no value from its last use.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            {
                field = m_field_list[0];
                
                panelIndex = ((uint)field.uint32_value);
            }
        }

		public uint panelIndex;
    }
}

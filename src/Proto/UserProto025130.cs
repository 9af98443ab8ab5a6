/*
 * Carries a UInt32 panel index and a list of UInt32 values through two field slots. Serialize
 * copies panelIndex to slot 0 and points slot 1 at gotBonusIndexes. Deserialize resets, decodes
 * with unserialize_stream, then reads slot 0 back and takes the list in slot 1 by reference.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025130 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 panelIndex;
		public List<UInt32> gotBonusIndexes = new List<UInt32>();
        public UserProto025130()
        {
            // field size;
            m_field_size = 2;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			panelIndex = 0;
			field = m_field_list[1];
			field.field_type = 103;
			// UInt32 items need no Dispose, so the list is simply cleared. Slot 1 is bound to it
			// only when the slot is null.
			gotBonusIndexes.Clear();
			if (field.object_value == null)
			{
				field.object_value = gotBonusIndexes;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025130", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = panelIndex;
			m_field_list[1].object_value = gotBonusIndexes;
            serialize_stream(stream);
        }
        // @_@ deserialize function;
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset;
            reset();
            // unserialize;
            unserialize_stream(stream);
            ProtoField field = null;

			field = m_field_list[0];
			panelIndex = field.uint32_value;
			field = m_field_list[1];
			// Once the slot is cleared, the next reset finds it null and binds it to whatever list
			// gotBonusIndexes now refers to.
			gotBonusIndexes = field.object_value as System.Collections.Generic.List<UInt32>;
			field.object_value = null;
        }
    }
}

/*
 * Server-to-client message carrying a List<UInt64> of player ids, plrUids, which also serves as
 * the object_value of field slot 0. Each reset empties plrUids. Deserialize swaps plrUids for
 * whatever list the decoder left in the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //S2C-应答队伍状态
    public class UserProto014040 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<UInt64> plrUids = new List<UInt64>();
        public UserProto014040()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 0X64 + 4;
            // This Clear, together with clearing any other list already in the slot below, means a
            // reused pooled message starts empty either way.
            plrUids.Clear();
            if (temp_field.object_value == null)
            {
                temp_field.object_value = plrUids;
            }
            else
            {
                (temp_field.object_value as System.Collections.IList).Clear();
            }



        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014040", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = plrUids;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            plrUids = tempField.object_value as System.Collections.Generic.List<UInt64>;
            // With object_value null, the next reset takes the null branch and binds plrUids to
            // the slot again.
            tempField.object_value = null;

        }
    }
}

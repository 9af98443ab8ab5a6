/*
 * Client-to-server reply message carrying a list of UInt64 ids, inviteUids, which serves as the
 * object_value of field slot 0. reset empties the list and binds it to the slot, and Serialize
 * rebinds it before writing. Deserialize takes the decoded list object as inviteUids and detaches
 * it from the slot.
 */
using Proto;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    //C2S-邀请回复
    public class UserProto014020 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public System.Collections.Generic.List<UInt64> inviteUids = new List<UInt64>();
        public UserProto014020()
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
            inviteUids.Clear();
            // On the first reset the slot is empty and receives inviteUids. On later resets the
            // slot may hold some other list, which is cleared in place instead.
            if (temp_field.object_value == null)
            {
                temp_field.object_value = inviteUids;
            }
            else
            {
                (temp_field.object_value as System.Collections.IList).Clear();
            }



        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014020", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].object_value = inviteUids;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            // inviteUids now points at the list the slot held. Clearing object_value makes the
            // next reset bind this list to the slot again.
            inviteUids = tempField.object_value as System.Collections.Generic.List<UInt64>;
            tempField.object_value = null;

        }
    }
}

/*
 * Pairs a bool, autoBuyItem, with a uint, itemID, in two field slots: slot 0 holds the bool as an
 * int32 and slot 1 holds the uint. The constructor sizes, builds and resets the slots. Serialize
 * copies both fields in and writes, and Deserialize resets, reads, then copies both back. Dispose
 * hands the instance to the ProtoFactory pool.
 */
using System;
using UnityEngine;
using Proto;
using ProtoTable;
namespace Proto
{
    public class UserProto007027 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto007027()
        {	
            m_field_size = UInt32(2);
            init_fields();
            reset();
        }
        public bool autoBuyItem;   // 是否自动购买道具;;
        public uint itemID;   // 使用的道具，为0使用最好的道具;;

        //Reset all fields
        public void reset()
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = Int32(0);
            autoBuyItem = false;
            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = UInt32(0);
            itemID = UInt32(0);
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto007027>("UserProto007027", this);
        }
        //Serialize to stream
        public override void Serialize(ProtoWriterStream stream)
        {
            ProtoField field = null;
        
            field = m_field_list[0];
            field.int32_value = autoBuyItem ? 1 : 0;
            field = m_field_list[1];
            field.uint32_value = itemID;
            serialize_stream(stream);
        }
        //Unserialize from stream
        public override void Deserialize(ProtoReaderStream stream)
        {
            ProtoField field = null;

            // Resetting first leaves autoBuyItem false and itemID 0 for any value the stream
            // omits.
            reset();
            unserialize_stream(stream);
        
            field = m_field_list[0];
            // Nonzero reads as true, so 2 gives true.
            autoBuyItem = !(field.int32_value == 0);
            field = m_field_list[1];
            itemID = field.uint32_value;
        }
    }
}

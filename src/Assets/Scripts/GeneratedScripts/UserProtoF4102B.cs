/*
 * Client-to-server request choosing a dungeon, carrying one UInt32, dstDungeonID, in field slot 0.
 * Serialize copies the field into the slot before writing. Deserialize resets, decodes and copies
 * the slot back.
 */
using Proto;
using System;

namespace Proto
{
    //C2S-选择副本
    public class UserProto014046 : Proto.ProtoMessage, IDisposable, IObjectInPool
    {
        public UInt32 dstDungeonID;

        public UserProto014046()
        {
            m_field_size = (UInt64)(1);
            init_fields();
            reset();

        }


        public void reset()
        {
            ProtoField temp_field = null;
            temp_field = m_field_list[0];
            temp_field.field_type = 3;
            temp_field.uint32_value = 0;


            // Both the public field and the slot are zeroed, so a pooled instance carries no id
            // from its last use.
            dstDungeonID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto014046", this);
        }


        public override void Serialize(Proto.ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = dstDungeonID;
            serialize_stream(stream);;

        }


        public override void Deserialize(Proto.ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tempField = null;

            tempField = m_field_list[0];
            dstDungeonID = tempField.uint32_value;
        }
    }
}

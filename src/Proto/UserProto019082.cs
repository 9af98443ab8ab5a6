/*
 * Defines a pooled message with a player's current kill count, rank, death count and inspire
 * count, mirrored between public fields and four m_field_list slots. Three slots are unsigned
 * 32-bit; curRank in slot 1 is a signed value stored in int32_value, so it is the only value here
 * that can be negative. Serialize copies the fields into the slots before writing, and Deserialize
 * resets all four to zero, reads, then copies them back.
 */
using System;

namespace Proto
{
    public class UserProto019082 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curKilledCount;

        public int curRank;

        public uint curDeadCount;

        public uint curInspiredCount;

        public UserProto019082()
        {
            m_field_size = 4uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curKilledCount = 0u;
            protoField = m_field_list[1];
            // curRank is stored in int32_value, so code that reads this slot must use int32_value,
            // as Deserialize does.
            protoField.field_type = 1uL;
            protoField.int32_value = 0;
            curRank = 0;
            protoField = m_field_list[2];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curDeadCount = 0u;
            protoField = m_field_list[3];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            curInspiredCount = 0u;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019082>("UserProto019082", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = curKilledCount;
            m_field_list[1].int32_value = curRank;
            m_field_list[2].uint32_value = curDeadCount;
            m_field_list[3].uint32_value = curInspiredCount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            curKilledCount = protoField.uint32_value;
            protoField = m_field_list[1];
            // Because reset leaves curRank at 0 when the stream gives no rank, a 0 here cannot be
            // told apart from a rank that was never sent.
            curRank = protoField.int32_value;
            protoField = m_field_list[2];
            curDeadCount = protoField.uint32_value;
            protoField = m_field_list[3];
            curInspiredCount = protoField.uint32_value;
        }
    }
}

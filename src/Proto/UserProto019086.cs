/*
 * Defines a pooled message with the time of the next lucky bonus and the names of the players who
 * got one, held in an unsigned 32-bit slot and a string-list slot. The names are plain strings
 * rather than pooled records, so reset only clears the list and disposes nothing. Deserialize
 * takes over the decoded list object itself instead of copying its items.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class UserProto019086 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint luckyBonusNextGeneTime;

        public List<string> gotLuckyBonusPlayerNames = new List<string>();

        public UserProto019086()
        {
            m_field_size = 2uL;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField protoField = m_field_list[0];
            protoField.field_type = 3uL;
            protoField.uint32_value = 0u;
            luckyBonusNextGeneTime = 0u;
            protoField = m_field_list[1];
            protoField.field_type = 107uL;
            // Clearing the member list also empties the slot's list whenever the slot still points
            // at it, as it does after construction.
            gotLuckyBonusPlayerNames.Clear();
            if (protoField.object_value == null)
            {
                protoField.object_value = gotLuckyBonusPlayerNames;
            }
            else
            {
                (protoField.object_value as System.Collections.IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto019086>("UserProto019086", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = luckyBonusNextGeneTime;
            m_field_list[1].object_value = gotLuckyBonusPlayerNames;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField protoField = null;
            protoField = m_field_list[0];
            luckyBonusNextGeneTime = protoField.uint32_value;
            protoField = m_field_list[1];
            // The field now refers to the slot's own list object. The as cast gives null if the
            // slot held anything other than a List<string>.
            gotLuckyBonusPlayerNames = (protoField.object_value as List<string>);
            // Nulling the slot lets the next reset bind it to this list, so the list is cleared
            // there rather than replaced.
            protoField.object_value = null;
        }
    }
}

/*
 * A message with four fields: curScore, nextFreeGambleTimestamp and curRank are uint32 values in
 * slots 0, 2 and 3, and gotScoreBonusIndexes is a list of uint32 values in slot 1. Each member
 * maps to one ProtoField slot at a fixed index, and reset, Serialize and Deserialize all use the
 * same indexes. Serialize copies the members into the slots before serialize_stream. Deserialize
 * resets, calls unserialize_stream, and then copies the slot values back into the members.
 */
using System.Collections.Generic;
namespace Proto
{
    public class UserProto025150 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint curScore;
        public List<uint> gotScoreBonusIndexes = new List<uint>();
        public uint nextFreeGambleTimestamp;
        public uint curRank;

        public UserProto025150()
        {
            {
                m_field_size = 4;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                ProtoField field = null;
                field = m_field_list[0];
                field.field_type = 3;
                field.uint32_value = 0;
                curScore = 0;
                field = m_field_list[1];
                // When slot 1 has no list yet, it is pointed at gotScoreBonusIndexes; otherwise
                // the list it already holds is emptied. Either way, after reset both the member
                // and the slot read as empty.
                field.field_type = 103;
                gotScoreBonusIndexes.Clear();
                if (null == field.object_value)
                {
                    field.object_value = this.gotScoreBonusIndexes;
                }
                else
                {
                    (field.object_value as System.Collections.IList).Clear();
                }

                field = m_field_list[2];
                field.field_type = 3;
                field.uint32_value = 0;
                nextFreeGambleTimestamp = 0;
                field = m_field_list[3];
                field.field_type = 3;
                field.uint32_value = 0;
                curRank = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025150>("UserProto025150", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = curScore;
            // Slot 1 is pointed at the current list again because Deserialize leaves the slot null
            // and may have replaced gotScoreBonusIndexes with another list object.
            m_field_list[1].object_value = this.gotScoreBonusIndexes;
            m_field_list[2].uint32_value = nextFreeGambleTimestamp;
            m_field_list[3].uint32_value = curRank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                this.curScore = field.uint32_value;
                field = m_field_list[1];
                // The list read from the stream becomes the member itself, and the slot is
                // cleared, so the two stop sharing a reference until reset or Serialize links them
                // again.
                this.gotScoreBonusIndexes = field.object_value as List<uint>;
                field.object_value = null;
                field = m_field_list[2];
                this.nextFreeGambleTimestamp = field.uint32_value;
                field = m_field_list[3];
                this.curRank = field.uint32_value;
            }
        }
    }
}

/*
 * Describes an opponent (name, career, level, hp, fight power) plus a battle start time, held in
 * m_field_list slots 0 to 5 alongside the public fields. Serialize pushes the fields into the
 * slots and calls serialize_stream. Deserialize resets, reads the stream and pulls each slot back
 * into its field. Instances are pooled, so reset restores an empty name and zero numbers for
 * reuse.
 */
using System;

namespace Proto
{
    public class UserProto023016 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string enemyName = string.Empty;


        public uint career;

        public uint level;

        public uint hp;

        public uint fightPower;

        public uint battleStartTime;

        public UserProto023016()
            : base()
        {
            m_field_size = 6;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            // The only string slot, type 7 with string_value, is reset to an empty string rather
            // than null.
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = string.Empty;
            this.enemyName = string.Empty;

            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.career = 0;

            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.level = 0;

            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.hp = 0;

            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.fightPower = 0;

            field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
            this.battleStartTime = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023016", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = this.enemyName;
            m_field_list[1].uint32_value = this.career;
            m_field_list[2].uint32_value = this.level;
            m_field_list[3].uint32_value = this.hp;
            m_field_list[4].uint32_value = this.fightPower;
            m_field_list[5].uint32_value = this.battleStartTime;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means fields absent from the stream come back empty or zero instead
            // of keeping a previous opponent's data.
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            // If the read left this slot alone, it still holds the empty string reset put there.
            this.enemyName = field.string_value;

            field = m_field_list[1];
            this.career = field.uint32_value;

            field = m_field_list[2];
            this.level = field.uint32_value;

            field = m_field_list[3];
            this.hp = field.uint32_value;

            field = m_field_list[4];
            this.fightPower = field.uint32_value;

            field = m_field_list[5];
            this.battleStartTime = field.uint32_value;


        }
    }
}

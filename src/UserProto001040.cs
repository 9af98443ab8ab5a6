/*
 * Carries three values between public fields and three ProtoMessage slots: an unsigned experience
 * count, a 64-bit due time and an activation flag. Serialize copies the fields into the slots and
 * then writes. Deserialize resets, reads, then copies the slots back, so any slot the stream
 * leaves unset comes back as zero or false.
 */
namespace Proto
{
    using System;
    public class UserProto001040 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint curVipExp;
        public ulong vipDueTime;
        public bool isActivateVip;
        public UserProto001040()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField protoField = this.m_field_list[0];
            protoField.field_type = 3L;
            protoField.uint32_value = 0;
            this.curVipExp = 0;
            protoField = this.m_field_list[1];
            protoField.field_type = 4L;
            protoField.uint64_value = 0L;
            this.vipDueTime = 0L;
            // The flag uses an int32 slot, so true and false travel as 1 and 0, as Serialize
            // shows.
            protoField = this.m_field_list[2];
            protoField.field_type = 10L;
            protoField.int32_value = 0;
            this.isActivateVip = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001040>("UserProto001040", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.curVipExp;
            this.m_field_list[1].uint64_value = this.vipDueTime;
            this.m_field_list[2].int32_value = this.isActivateVip ? 1 : 0;
            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.curVipExp = field.uint32_value;
            field = this.m_field_list[1];
            this.vipDueTime = field.uint64_value;
            field = this.m_field_list[2];
            // Any nonzero value reads as true, so a stored 2 gives isActivateVip true and 0 gives
            // false.
            this.isActivateVip = field.int32_value != 0;
        }
    }
}

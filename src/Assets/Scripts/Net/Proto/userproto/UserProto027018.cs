/*
 * Carries two nested pooled messages, mountOrPartnerAdvancedDatas and
 * tagNewServerChongbangActivityData, plus a flag, in three slots. reset keeps the existing nested
 * objects and resets them, or asks ProtoFactory for new ones, then points the slots at them.
 * Deserialize resets and reads, then swaps each nested field for the object left in its slot,
 * returning the previous object to the pool. The slot order is balanceData, activitybalanceData,
 * flag, which differs from the order the fields are declared in.
 */
using System;

namespace Proto
{
    public class UserProto027018 : ProtoMessage, IDisposable, IObjectInPool
    {
        public mountOrPartnerAdvancedDatas balanceData;

        public bool getActivityBonusFlag;

        public tagNewServerChongbangActivityData activitybalanceData;

        public UserProto027018()
                : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            field_temp.field_type = 8;
            field_temp.field_type_name = "mountOrPartnerAdvancedDatas";
            if (balanceData != null)
            {
                balanceData.reset();
            }
            else
            {
                // The nested object comes from ProtoFactory by class name: the same key its own
                // Dispose uses to return it to the pool.
                balanceData = ProtoFactory.Instance().create_instance("mountOrPartnerAdvancedDatas") as mountOrPartnerAdvancedDatas;
            }
            // Assigned on every reset, so after reset the slot always refers to the current nested
            // object.
            field_temp.object_value = balanceData;

            field_temp = m_field_list[1];
            field_temp.field_type = 8;
            field_temp.field_type_name = "tagNewServerChongbangActivityData";
            if (activitybalanceData != null)
            {
                activitybalanceData.reset();
            }
            else
            {
                activitybalanceData = ProtoFactory.Instance().create_instance("tagNewServerChongbangActivityData") as tagNewServerChongbangActivityData;
            }
            field_temp.object_value = activitybalanceData;

            field_temp = m_field_list[2];
            field_temp.field_type = 10;
            field_temp.int32_value = 0;
            getActivityBonusFlag = false;
        }

        public new void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto027018>("UserProto027018", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = balanceData;
            m_field_list[1].object_value = activitybalanceData;
            // The flag is in slot 2, after both nested messages.
            m_field_list[2].int32_value = getActivityBonusFlag ? 1 : 0;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            this.unserialize_stream(stream);

            ProtoField field_temp = null;

            field_temp = m_field_list[0];
            if (balanceData != null)
            {
                // The object that reset left in place goes back to the pool before the field takes
                // the slot's object. The slot is then nulled, so only this message refers to the
                // new object.
                balanceData.Dispose();
            }
            // If the slot holds no mountOrPartnerAdvancedDatas, the as cast leaves balanceData
            // null, and the next reset creates a fresh one from the factory.
            balanceData = field_temp.object_value as mountOrPartnerAdvancedDatas;
            field_temp.object_value = null;
            field_temp = m_field_list[1];
            if (activitybalanceData != null)
            {
                activitybalanceData.Dispose();
            }
            activitybalanceData = field_temp.object_value as tagNewServerChongbangActivityData;
            field_temp.object_value = null;
            field_temp = m_field_list[2];
            getActivityBonusFlag = (field_temp.int32_value == 0) ? false : true;
        }
    }
}

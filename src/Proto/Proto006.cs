/*
 * Carries a win flag, an old and new rank, and a list of gained item notices through the proto
 * stream. Four slots mirror the four public fields by index; reset zeroes the scalar slots,
 * disposes pooled tagItemGainedNoticeData entries and binds bonusItemList to slot 3. Serialize
 * copies the fields into the slots before serialize_stream, and Deserialize resets, calls
 * unserialize_stream, then reads the slots back and moves decoded items into bonusItemList.
 */
namespace Proto {
    public class UserProto017008 : ProtoMessage, System.IDisposable, IObjectInPool {
        public bool winFlag;
        public uint oldRank;
        public uint newRank;
        public System.Collections.Generic.List<tagItemGainedNoticeData> bonusItemList = new System.Collections.Generic.List<tagItemGainedNoticeData>();
        public UserProto017008() {
            m_field_size = 4;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            // The flag uses code 10 with int32_value; Serialize writes 1 or 0 and Deserialize
            // treats any nonzero value as true, so a read value of 2 also gives true.
            field.field_type = 10;
            field.int32_value = 0;
            this.winFlag = false;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.oldRank = 0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.newRank = 0;
            field = this.m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "tagItemGainedNoticeData";
            if((this.bonusItemList != null) && (this.bonusItemList.Count >= 1)) {
                    int i = 0;
                do {
                    this.bonusItemList[i].Dispose();
                    i++;
                }
                while(i < this.bonusItemList.Count);
                this.bonusItemList.Clear();
            }
            // A slot that still holds a list has it cleared and keeps it; only an empty slot is
            // pointed at bonusItemList.
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = this.bonusItemList;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017008>("UserProto017008", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.winFlag ? 1 : 0;
            this.m_field_list[1].uint32_value = this.oldRank;
            this.m_field_list[2].uint32_value = this.newRank;
            this.m_field_list[3].object_value = this.bonusItemList;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.winFlag = field.int32_value != 0;
            field = this.m_field_list[1];
            this.oldRank = field.uint32_value;
            field = this.m_field_list[2];
            this.newRank = field.uint32_value;
            field = this.m_field_list[3];
            // The decoded list is detached from the slot, its items appended to bonusItemList, and
            // then cleared; a null or empty list leaves bonusItemList empty after reset.
            System.Collections.IList items = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(items != null) {
                    if(0 >= items.Count) {
                        return;
                }
                
                int i = 0;
                do {
                    this.bonusItemList.Add(item:  items[i] as tagItemGainedNoticeData);
                    i++;
                }
                while(i < items.Count);
                items.Clear();
            }
        }
    }

}

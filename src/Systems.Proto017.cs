/*
 * Holds four pooled message classes: a single bonus flag, a pair of counters in markedData, a
 * request with no fields, and a week index with a list of markedData entries. All of them map
 * public fields to ProtoField slots by index. They write by copying fields into slots before
 * serialize_stream, and read by calling reset, then unserialize_stream, then copying the slots
 * back. markedData is the element type of UserProto018002's list, so disposing the list entries in
 * reset hands each markedData back to the factory pool.
 */
namespace Proto {
    public class UserProto017024 : ProtoMessage, System.IDisposable, IObjectInPool {
        public bool gotYestodayBonusFlag;
        public UserProto017024() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            // The bool is kept as an int32 under code 10; writes use 1 or 0, and reads treat any
            // nonzero value as true.
            field.field_type = 10;
            field.int32_value = 0;
            this.gotYestodayBonusFlag = false;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017024>("UserProto017024", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].int32_value = this.gotYestodayBonusFlag ? 1 : 0;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            this.gotYestodayBonusFlag = this.m_field_list[0].int32_value != 0;
        }
    }

    /// <summary>
    /// Used as a list element: reset in UserProto018002 calls Dispose on each instance, returning
    /// it to the pool, and Deserialize there receives instances of this type from the decoded list.
    /// </summary>
    public class markedData : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint markedTimes;
        public uint getBonusState;
        public markedData() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        /// <summary>
        /// reset restores both counters to zero so a recycled entry starts empty before it is read
        /// again.
        /// </summary>
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.markedTimes = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.getBonusState = 0;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<markedData>("markedData", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.markedTimes;
            this.m_field_list[1].uint32_value = this.getBonusState;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.markedTimes = field.uint32_value;
            field = this.m_field_list[1];
            this.getBonusState = field.uint32_value;
        }
    }

    /// <summary>
    /// No fields: m_field_size is zero, and reading or writing only runs the base stream routines.
    /// </summary>
    public class UserProto018001 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto018001() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018001>("UserProto018001", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

    public class UserProto018002 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint curWeekIndex;
        public System.Collections.Generic.List<markedData> markedHistoryData = new System.Collections.Generic.List<markedData>();
        public UserProto018002() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curWeekIndex = 0;
            field = this.m_field_list[1];
            field.field_type = 108;
            field.field_type_name = "markedData";
            // Disposing each entry before clearing returns every markedData to the pool; with two
            // entries, Dispose runs on indexes 0 and 1 and then the list is emptied.
            if((this.markedHistoryData != null) && (this.markedHistoryData.Count >= 1)) {
                    int i = 0;
                do {
                    this.markedHistoryData[i].Dispose();
                    i++;
                }
                while(i < this.markedHistoryData.Count);
                this.markedHistoryData.Clear();
            }
            // If the slot already references a list, that list is cleared and the method returns
            // without binding markedHistoryData.
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = this.markedHistoryData;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto018002>("UserProto018002", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.curWeekIndex;
            this.m_field_list[1].object_value = this.markedHistoryData;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.curWeekIndex = field.uint32_value;
            field = this.m_field_list[1];
            // The decoded list is detached from the slot, which lets the next reset bind
            // markedHistoryData again; with no items the method returns early.
            System.Collections.IList items = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(items != null) {
                    if(0 >= items.Count) {
                        return;
                }
                
                int i = 0;
                do {
                    // Each item is appended after reset emptied the list; an item of another type
                    // becomes null through the as cast, and the source list is cleared after the
                    // loop.
                    this.markedHistoryData.Add(item:  items[i] as markedData);
                    i++;
                }
                while(i < items.Count);
                items.Clear();
            }
        }
    }

}

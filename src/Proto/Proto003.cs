/*
 * Carries one list of fighter entries through the proto stream, using a single slot of code 108
 * named for tagSingleArenaFighterData. reset disposes the current entries back to the pool and
 * binds topPlayerList into the slot. Serialize points the slot at the list before writing, and
 * Deserialize resets, reads, then moves decoded entries from the slot's list into topPlayerList.
 */
namespace Proto {
    public class UserProto017004 : ProtoMessage, System.IDisposable, IObjectInPool {
        public System.Collections.Generic.List<tagSingleArenaFighterData> topPlayerList = new System.Collections.Generic.List<tagSingleArenaFighterData>();
        public UserProto017004() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagSingleArenaFighterData";
            if((this.topPlayerList != null) && (this.topPlayerList.Count >= 1)) {
                    int i = 0;
                do {
                    this.topPlayerList[i].Dispose();
                    i++;
                }
                while(i < this.topPlayerList.Count);
                this.topPlayerList.Clear();
            }
            // When the slot already references a list, only that list is cleared and the method
            // returns, leaving the slot's reference as it was.
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = this.topPlayerList;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017004>("UserProto017004", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.topPlayerList;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            System.Collections.IList items = field.object_value as System.Collections.IList;
            // Nulling the slot detaches the decoded list so a later reset rebinds topPlayerList;
            // with zero decoded items the method returns early and topPlayerList stays empty.
            field.object_value = null;
            if(items != null) {
                    if(0 >= items.Count) {
                        return;
                }
                
                int i = 0;
                do {
                    this.topPlayerList.Add(item:  items[i] as tagSingleArenaFighterData);
                    i++;
                }
                while(i < items.Count);
                items.Clear();
            }
        }
    }

}

/*
 * Two messages: UserProto017005 has no fields and only delegates to the base stream routines,
 * while UserProto017006 carries one list of fighter entries. UserProto017006 follows the pooled
 * list pattern: reset disposes existing entries and binds challengeTargetList to slot 0, Serialize
 * rebinds it before writing, and Deserialize moves entries from the decoded list into
 * challengeTargetList. Dispose in both returns the object to ProtoFactory's pool under its class
 * name.
 */
namespace Proto {
    public class UserProto017005 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017005() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017005>("UserProto017005", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

    public class UserProto017006 : ProtoMessage, System.IDisposable, IObjectInPool {
        public System.Collections.Generic.List<tagSingleArenaFighterData> challengeTargetList = new System.Collections.Generic.List<tagSingleArenaFighterData>();
        public UserProto017006() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            ProtoField field = this.m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "tagSingleArenaFighterData";
            // Each entry is disposed before clearing so it returns to its pool; with three entries
            // the loop disposes indexes 0, 1 and 2, then the list is emptied.
            if((this.challengeTargetList != null) && (this.challengeTargetList.Count >= 1)) {
                    int i = 0;
                do {
                    this.challengeTargetList[i].Dispose();
                    i++;
                }
                while(i < this.challengeTargetList.Count);
                this.challengeTargetList.Clear();
            }
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = this.challengeTargetList;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017006>("UserProto017006", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.challengeTargetList;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            // The slot's list is taken and the slot set to null; entries are appended one by one,
            // an item of another type becoming null through the as cast, and the source list is
            // cleared afterwards.
            System.Collections.IList items = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(items != null) {
                    if(0 >= items.Count) {
                        return;
                }
                
                int i = 0;
                do {
                    this.challengeTargetList.Add(item:  items[i] as tagSingleArenaFighterData);
                    i++;
                }
                while(i < items.Count);
                items.Clear();
            }
        }
    }

}

/*
 * Carries seven values between game code and the proto stream: five unsigned counters, a bonus
 * flag and a list of fighter entries. Each public field has a matching ProtoField slot in
 * m_field_list at a fixed index. Serialize copies the fields into the slots before
 * serialize_stream writes them, and Deserialize runs reset, lets unserialize_stream fill the
 * slots, then copies them back. The list slot is bound to challengeTargetList during reset, and
 * Deserialize moves decoded entries into that list. Dispose hands the instance back to
 * ProtoFactory's pool rather than releasing it.
 */
namespace Proto {
    public class UserProto017002 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint curRank;
        public uint bestRank;
        public uint todayChallengedCount;
        public uint challengeCDExpireTime;
        public uint todayChallengeBuyCount;
        public bool gotTodayRankBonus;
        public System.Collections.Generic.List<tagSingleArenaFighterData> challengeTargetList = new System.Collections.Generic.List<tagSingleArenaFighterData>();
        public UserProto017002() {
            // The slot count is set before init_fields and reset run, so there are seven slots,
            // one per public field; every index from 0 to 6 used below depends on it.
            m_field_size = 7ul;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            // Each slot gets its type code together with a zero value; code 3 is paired with
            // uint32_value here and code 10 with int32_value.
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curRank = 0;
            field = this.m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.bestRank = 0;
            field = this.m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayChallengedCount = 0;
            field = this.m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.challengeCDExpireTime = 0;
            field = this.m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.todayChallengeBuyCount = 0;
            field = this.m_field_list[5];
            field.field_type = 10;
            field.int32_value = 0;
            this.gotTodayRankBonus = false;
            field = this.m_field_list[6];
            field.field_type = 108;
            field.field_type_name = "tagSingleArenaFighterData";
            // Entries are disposed before the list is cleared so each pooled fighter entry goes
            // back to the factory; a null or empty list skips the loop.
            if((this.challengeTargetList != null) && (this.challengeTargetList.Count >= 1)) {
                    int i = 0;
                do {
                    this.challengeTargetList[i].Dispose();
                    i++;
                }
                while(i < this.challengeTargetList.Count);
                this.challengeTargetList.Clear();
            }
            // If the slot still references a list, that list is emptied and the method returns
            // without rebinding, so the slot keeps its current reference.
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = this.challengeTargetList;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017002>("UserProto017002", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.curRank;
            this.m_field_list[1].uint32_value = this.bestRank;
            this.m_field_list[2].uint32_value = this.todayChallengedCount;
            this.m_field_list[3].uint32_value = this.challengeCDExpireTime;
            this.m_field_list[4].uint32_value = this.todayChallengeBuyCount;
            // The bool travels as an int32: true writes 1 and false writes 0, and on reading any
            // nonzero value counts as true.
            this.m_field_list[5].int32_value = this.gotTodayRankBonus ? 1 : 0;
            this.m_field_list[6].object_value = this.challengeTargetList;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.curRank = field.uint32_value;
            field = this.m_field_list[1];
            this.bestRank = field.uint32_value;
            field = this.m_field_list[2];
            this.todayChallengedCount = field.uint32_value;
            field = this.m_field_list[3];
            this.challengeCDExpireTime = field.uint32_value;
            field = this.m_field_list[4];
            this.todayChallengeBuyCount = field.uint32_value;
            field = this.m_field_list[5];
            this.gotTodayRankBonus = field.int32_value != 0;
            field = this.m_field_list[6];
            // The decoded list is taken out of the slot and the slot is set to null, so the next
            // reset binds challengeTargetList again instead of this list.
            System.Collections.IList items = field.object_value as System.Collections.IList;
            field.object_value = null;
            if(items != null) {
                    if(0 >= items.Count) {
                        return;
                }
                
                int i = 0;
                do {
                    // Entries are appended after reset emptied the list; an item that isn't a
                    // tagSingleArenaFighterData is added as null by the as cast, and the source
                    // list is cleared afterwards.
                    this.challengeTargetList.Add(item:  items[i] as tagSingleArenaFighterData);
                    i++;
                }
                while(i < items.Count);
                items.Clear();
            }
        }
    }

}

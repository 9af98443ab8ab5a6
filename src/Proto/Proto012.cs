/*
 * Two pooled messages: UserProto017015 has no fields, and UserProto017016 carries a best rank plus
 * a list of unsigned indexes. The index list uses slot type code 103 and holds plain values rather
 * than pooled messages, so reset only clears it without disposing entries. Deserialize does not
 * copy the decoded values; it takes the slot's list object as gotBonusIndex and empties the slot.
 */
namespace Proto {
    public class UserProto017015 : ProtoMessage, System.IDisposable, IObjectInPool {
        public UserProto017015() {
            m_field_size = 0;
            this.init_fields();
            this.reset();
        }
        public void reset() {
        
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017015>("UserProto017015", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
        }
    }

    public class UserProto017016 : ProtoMessage, System.IDisposable, IObjectInPool {
        public uint bestRank;
        public System.Collections.Generic.List<uint> gotBonusIndex = new System.Collections.Generic.List<System.UInt32>();
        public UserProto017016() {
            m_field_size = 2;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            System.Collections.Generic.List<System.UInt32> list;
            ProtoField field = this.m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.bestRank = 0;
            field = this.m_field_list[1];
            field.field_type = 103;
            list = this.gotBonusIndex;
            list.Clear();
            // If the slot still references a list it is cleared and kept; otherwise the slot is
            // bound to gotBonusIndex.
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = list;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017016>("UserProto017016", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].uint32_value = this.bestRank;
            this.m_field_list[1].object_value = this.gotBonusIndex;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.bestRank = field.uint32_value;
            field = this.m_field_list[1];
            // gotBonusIndex becomes whatever list the slot holds after reading, and the as cast
            // yields null if that object isn't a List<uint>; clearing the slot lets the next reset
            // bind the adopted list.
            this.gotBonusIndex = field.object_value as System.Collections.Generic.List<System.UInt32>;
            field.object_value = null;
        }
    }

}

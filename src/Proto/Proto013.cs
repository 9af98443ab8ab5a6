/*
 * Carries one list of unsigned rank indexes in a single slot of type code 103. reset clears
 * rankIndex and binds it to the slot when the slot is empty, and Serialize rebinds the list before
 * writing. Deserialize adopts the list object held by the slot after unserialize_stream as
 * rankIndex and then nulls the slot, so no element copying takes place.
 */
namespace Proto {
    public class UserProto017017 : ProtoMessage, System.IDisposable, IObjectInPool {
        public System.Collections.Generic.List<uint> rankIndex = new System.Collections.Generic.List<System.UInt32>();
        public UserProto017017() {
            m_field_size = 1;
            this.init_fields();
            this.reset();
        }
        public void reset() {
            System.Collections.Generic.List<System.UInt32> list;
            ProtoField field = this.m_field_list[0];
            field.field_type = 103;
            list = this.rankIndex;
            // Values are plain uints, so clearing is enough; no entries need returning to a pool.
            list.Clear();
            if(field.object_value != null) {
                    (field.object_value as System.Collections.IList).Clear();
                return;
            }
            
            field.object_value = list;
        }
        public void Dispose() {
            ProtoFactory.Instance().recycle_instance<UserProto017017>("UserProto017017", this);
        }
        public override void Serialize(ProtoWriterStream stream) {
            this.m_field_list[0].object_value = this.rankIndex;
            this.serialize_stream(stream: stream);
        }
        public override void Deserialize(ProtoReaderStream stream) {
            this.reset();
            this.unserialize_stream(stream: stream);
            ProtoField field = this.m_field_list[0];
            this.rankIndex = field.object_value as System.Collections.Generic.List<System.UInt32>;
            field.object_value = null;
        }
    }

}

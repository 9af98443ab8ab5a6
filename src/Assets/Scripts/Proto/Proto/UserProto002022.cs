/*
 * Pooled message wrapping a list of tagLootItemData records in a single object slot. Serialize
 * hands lootItemList itself to slot 0. Deserialize takes whatever IList unserialize_stream leaves
 * in that slot, copies its elements into lootItemList, and clears it. The message owns its
 * elements, because reset disposes each one back to the pool before clearing the list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto {
public class UserProto002022 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public List<tagLootItemData> lootItemList = new List<tagLootItemData>();
    
    public UserProto002022() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "tagLootItemData";
        // Elements are returned to the pool here, so callers must not hold references to them
        // across reset or a later Deserialize.
        if (this.lootItemList != null && this.lootItemList.Count > 0) {
            for (int i = 0; i < this.lootItemList.Count; i++) {
                this.lootItemList[i].Dispose();
            }
            this.lootItemList.Clear();
        }
        if (field.object_value == null) {
            field.object_value = this.lootItemList;
        } else {
            (field.object_value as IList).Clear();
        }
        
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002022>("UserProto002022", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = lootItemList;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        IList __temp_lootItemList_ProtoField__ = null;
        field = m_field_list[0];
        __temp_lootItemList_ProtoField__ = field.object_value as IList;
        // Nulling the slot makes the next reset rebind it to lootItemList. Any element that is not
        // a tagLootItemData is added as null by the as-cast below.
        field.object_value = null;
        if (__temp_lootItemList_ProtoField__ != null) {
            for (int i = 0; i < __temp_lootItemList_ProtoField__.Count; i++) {
               this.lootItemList.Add(__temp_lootItemList_ProtoField__[i] as tagLootItemData);
            }
            __temp_lootItemList_ProtoField__.Clear();
        }
        
    }
}
}

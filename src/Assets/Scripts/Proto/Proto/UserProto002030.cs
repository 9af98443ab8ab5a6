/*
 * Pooled message carrying a list of tagSingleMapLineData records in one object slot. Serialize
 * hands lineDataList itself to slot 0. Deserialize copies the elements of the IList that
 * unserialize_stream leaves in the slot into lineDataList, then clears that list and nulls the
 * slot.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto {
public class UserProto002030 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public List<tagSingleMapLineData> lineDataList = new List<tagSingleMapLineData>();
    
    public UserProto002030() {
        m_field_size  = 1;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "tagSingleMapLineData";
        if (this.lineDataList != null && this.lineDataList.Count > 0) {
            for (int i = 0; i < this.lineDataList.Count; i++) {
                // Each record is disposed back to the pool, so the list owns its elements, and any
                // reference kept from an earlier message is stale after reset.
                this.lineDataList[i].Dispose();
            }
            this.lineDataList.Clear();
        }
        if (field.object_value == null) {
            field.object_value = this.lineDataList;
        } else {
            (field.object_value as IList).Clear();
        }
        
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002030>("UserProto002030", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = lineDataList;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        IList __temp_lineDataList_ProtoField__ = null;
        field = m_field_list[0];
        __temp_lineDataList_ProtoField__ = field.object_value as IList;
        // Clearing the slot makes the next reset bind it back to lineDataList rather than clear
        // the temporary list; records failing the as-cast below are added as null.
        field.object_value = null;
        if (__temp_lineDataList_ProtoField__ != null) {
            for (int i = 0; i < __temp_lineDataList_ProtoField__.Count; i++) {
               this.lineDataList.Add(__temp_lineDataList_ProtoField__[i] as tagSingleMapLineData);
            }
            __temp_lineDataList_ProtoField__.Clear();
        }
        
    }
}
}

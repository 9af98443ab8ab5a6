/*
 * Pooled message with a UInt32 advanceType in slot 0 and a List<UInt32> skillIDs in slot 1.
 * Serialize links both into the slots, and Deserialize takes them back from the slots.
 */
namespace Proto {
using System;
using System.Collections;
using System.Collections.Generic;
public class UserProto003030:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 advanceType;
  public List<UInt32> skillIDs = new List<UInt32>();
  public UserProto003030(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    advanceType = 0;
    o_field = m_field_list[1];
    o_field.field_type = 103;
    // The elements are plain values and need no disposal, so Clear is enough, unlike the
    // message-element lists.
    skillIDs.Clear();
    if(o_field.object_value == null) {
      o_field.object_value = skillIDs;
    } else {
      (o_field.object_value as IList).Clear();
    }
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003030>("UserProto003030",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = advanceType;
    m_field_list[1].object_value = skillIDs;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    advanceType = o_field.uint32_value;
    o_field = m_field_list[1];
    // skillIDs becomes the slot's list object itself rather than a copy. It is null if the slot
    // holds anything other than a List<UInt32>.
    skillIDs = o_field.object_value as List<UInt32>;
    o_field.object_value = null;
  }
}
}

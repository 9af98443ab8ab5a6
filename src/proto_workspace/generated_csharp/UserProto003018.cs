/*
 * Pooled message carrying a list of tagSingleSkillCDData in slot 0. reset disposes and drops every
 * element and empties the slot's list, Serialize puts skillCDList into the slot for the base
 * writer, and Deserialize moves the elements the reader left in the slot's list into skillCDList.
 */
namespace Proto {
using System;
using System.Collections;
using System.Collections.Generic;
public class UserProto003018:ProtoMessage,IDisposable,IObjectInPool {
  public List<tagSingleSkillCDData> skillCDList = new List<tagSingleSkillCDData>();
  public UserProto003018(){
    m_field_size = 1;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 108;
    o_field.field_type_name = "tagSingleSkillCDData";
    // Each element is disposed, which hands it to the factory's recycle_instance, before Clear
    // drops the references.
    if(skillCDList != null && skillCDList.Count > 0){
      for(int i=0;i<skillCDList.Count;i++){
        skillCDList[i].Dispose();
      }
      skillCDList.Clear();
    }
    if(o_field.object_value == null) {
      o_field.object_value = skillCDList;
    } else {
      (o_field.object_value as IList).Clear();
    }
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003018>("UserProto003018",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = skillCDList;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    IList list = null;
    o_field = m_field_list[0];
    list = o_field.object_value as IList;
    o_field.object_value = null;
    if(list != null) {
      for(int i=0;i<list.Count;i++){
        // An entry that is not a tagSingleSkillCDData is added as null.
        skillCDList.Add(list[i] as tagSingleSkillCDData);
      }
      list.Clear();
    }
  }
}
}

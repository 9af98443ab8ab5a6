/*
 * Pooled message pairing a nested tagProtoPlayerSkillData, skillActive, in slot 0 with a UInt32
 * noticeType in slot 1. reset clears both and links skillActive back into its slot. Serialize
 * copies the current values into the slots before the base writer runs, and Deserialize resets,
 * reads, then takes skillActive from slot 0 and noticeType from slot 1.
 */
namespace Proto {
using System;
public class UserProto003016:ProtoMessage,IDisposable,IObjectInPool {
  public tagProtoPlayerSkillData skillActive =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
  public UInt32 noticeType;
  public UserProto003016(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 8;
    o_field.field_type_name = "tagProtoPlayerSkillData";
    if(skillActive != null){
      skillActive.reset();
    }else{
      skillActive =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
    }
    o_field.object_value = skillActive;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    noticeType = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003016>("UserProto003016",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = skillActive;
    m_field_list[1].uint32_value = noticeType;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    // The old skillActive is disposed before being replaced by the slot's object, which turns into
    // null if that object is not a tagProtoPlayerSkillData.
    if(skillActive != null){
      skillActive.Dispose();
    }
    skillActive = o_field.object_value as tagProtoPlayerSkillData;
    o_field.object_value = null;
    o_field = m_field_list[1];
    noticeType = o_field.uint32_value;
  }
}
}

/*
 * Pooled message wrapping one nested tagProtoPlayerSkillData, skillUp, held in object slot 0.
 * reset reuses or creates the nested object, Serialize hands it to the slot, and Deserialize swaps
 * in whatever object the reader left there.
 */
namespace Proto {
using System;
public class UserProto003012:ProtoMessage,IDisposable,IObjectInPool {
  public tagProtoPlayerSkillData skillUp =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
  public UserProto003012(){
    m_field_size = 1;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 8;
    o_field.field_type_name = "tagProtoPlayerSkillData";
    // The null branch covers a factory result that was not a tagProtoPlayerSkillData, or an
    // earlier Deserialize that left skillUp null.
    if(skillUp != null){
      skillUp.reset();
    }else{
      skillUp =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
    }
    o_field.object_value = skillUp;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003012>("UserProto003012",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = skillUp;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    if(skillUp != null){
      skillUp.Dispose();
    }
    // If the slot holds no tagProtoPlayerSkillData, skillUp becomes null, and the next reset
    // creates a fresh one through the factory.
    skillUp = o_field.object_value as tagProtoPlayerSkillData;
    // Clearing the slot means it no longer refers to skillUp until reset or Serialize puts it
    // back.
    o_field.object_value = null;
  }
}
}

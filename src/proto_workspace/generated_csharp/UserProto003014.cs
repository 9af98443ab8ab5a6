/*
 * Pooled message wrapping one nested tagProtoPlayerSkillData, geniusActive, kept in object slot 0.
 * reset clears it in place or gets one from the factory, Serialize puts it in the slot before
 * writing, and Deserialize takes the reader's object from the slot.
 */
namespace Proto {
using System;
public class UserProto003014:ProtoMessage,IDisposable,IObjectInPool {
  public tagProtoPlayerSkillData geniusActive =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
  public UserProto003014(){
    m_field_size = 1;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 8;
    o_field.field_type_name = "tagProtoPlayerSkillData";
    if(geniusActive != null){
      geniusActive.reset();
    }else{
      geniusActive =  ProtoFactory.Instance().create_instance("tagProtoPlayerSkillData") as tagProtoPlayerSkillData;
    }
    o_field.object_value = geniusActive;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003014>("UserProto003014",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = geniusActive;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    // The previous geniusActive is disposed before being replaced. It becomes null if the slot's
    // object is not a tagProtoPlayerSkillData, and the next reset then creates a new one.
    if(geniusActive != null){
      geniusActive.Dispose();
    }
    geniusActive = o_field.object_value as tagProtoPlayerSkillData;
    // Afterward the slot no longer refers to geniusActive until reset or Serialize links it again.
    o_field.object_value = null;
  }
}
}

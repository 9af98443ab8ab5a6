/*
 * Pooled message holding one nested tagSingleBuffData, buff, in slot 0 and a UInt32 updateType in
 * slot 1. reset clears or creates buff and zeroes updateType, Serialize copies both into their
 * slots before writing, and Deserialize replaces buff with the object the reader left in slot 0.
 */
namespace Proto {
using System;
public class UserProto003022:ProtoMessage,IDisposable,IObjectInPool {
  public tagSingleBuffData buff =  ProtoFactory.Instance().create_instance("tagSingleBuffData") as tagSingleBuffData;
  public UInt32 updateType;
  public UserProto003022(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 8;
    o_field.field_type_name = "tagSingleBuffData";
    if(buff != null){
      buff.reset();
    }else{
      buff =  ProtoFactory.Instance().create_instance("tagSingleBuffData") as tagSingleBuffData;
    }
    o_field.object_value = buff;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    updateType = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003022>("UserProto003022",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = buff;
    m_field_list[1].uint32_value = updateType;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    // The old buff goes to recycle_instance through its Dispose. If the slot's object is not a
    // tagSingleBuffData, buff becomes null until the next reset creates one.
    if(buff != null){
      buff.Dispose();
    }
    buff = o_field.object_value as tagSingleBuffData;
    o_field.object_value = null;
    o_field = m_field_list[1];
    updateType = o_field.uint32_value;
  }
}
}

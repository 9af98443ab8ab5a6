/*
 * Pooled message holding one UInt32, skillID, in slot 0. It is copied into the slot before the
 * base writer runs and out of it after the base reader runs.
 */
namespace Proto {
using System;
public class UserProto003029:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 skillID;
  public UserProto003029(){
    m_field_size = 1;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    skillID = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003029>("UserProto003029",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = skillID;
    serialize_stream(stream);
  }
  /// <summary>
  /// reset runs before reading so an unfilled slot yields 0 rather than a stale value.
  /// </summary>
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    skillID = o_field.uint32_value;
  }
}
}

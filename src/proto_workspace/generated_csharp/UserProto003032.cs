/*
 * Pooled message with two UInt32 fields, skillID in slot 0 and position in slot 1. Serialize
 * mirrors them into the slots before the base writer, and Deserialize zeroes, reads and mirrors
 * them back out.
 */
namespace Proto {
using System;
public class UserProto003032:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 skillID;
  public UInt32 position;
  public UserProto003032(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    skillID = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    position = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003032>("UserProto003032",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = skillID;
    m_field_list[1].uint32_value = position;
    serialize_stream(stream);
  }
  /// <summary>
  /// Each field is copied back from the slot index it was written to, so slot order must match
  /// between Serialize and Deserialize.
  /// </summary>
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    skillID = o_field.uint32_value;
    o_field = m_field_list[1];
    position = o_field.uint32_value;
  }
}
}

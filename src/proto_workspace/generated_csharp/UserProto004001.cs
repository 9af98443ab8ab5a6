/*
 * Pooled message with two UInt32 fields, opCode in slot 0 and partnerProtoID in slot 1. Both are
 * zeroed with their slots by reset, copied in by Serialize before the base writer, and copied out
 * by Deserialize after the base reader.
 */
namespace Proto {
using System;
public class UserProto004001:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 opCode;
  public UInt32 partnerProtoID;
  public UserProto004001(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    opCode = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    partnerProtoID = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto004001>("UserProto004001",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = opCode;
    m_field_list[1].uint32_value = partnerProtoID;
    serialize_stream(stream);
  }
  /// <summary>
  /// Zeroing first keeps values from a previous pooled use out of a message whose slots the reader
  /// leaves unset.
  /// </summary>
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    opCode = o_field.uint32_value;
    o_field = m_field_list[1];
    partnerProtoID = o_field.uint32_value;
  }
}
}

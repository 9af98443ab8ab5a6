/*
 * Pooled message with a UInt64 targetGuid in slot 0 and two UInt32 values, updateValue and
 * updateType, in slots 1 and 2. Each field is zeroed together with its slot by reset, copied into
 * the slot by Serialize, and copied back out by Deserialize after the base reader runs.
 */
namespace Proto {
using System;
public class UserProto003024:ProtoMessage,IDisposable,IObjectInPool {
  public UInt64 targetGuid;
  public UInt32 updateValue;
  public UInt32 updateType;
  public UserProto003024(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    // Slot 0 pairs type code 4 with uint64_value to match targetGuid's UInt64, while slots 1 and 2
    // pair code 3 with uint32_value.
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    targetGuid = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    updateValue = 0;
    o_field = m_field_list[2];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    updateType = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003024>("UserProto003024",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint64_value = targetGuid;
    m_field_list[1].uint32_value = updateValue;
    m_field_list[2].uint32_value = updateType;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    targetGuid = o_field.uint64_value;
    o_field = m_field_list[1];
    updateValue = o_field.uint32_value;
    o_field = m_field_list[2];
    updateType = o_field.uint32_value;
  }
}
}

/*
 * Pooled message with a UInt64 partnerGuid in slot 0 and two UInt32 fields, propIndex and
 * propValue, in slots 1 and 2. reset zeroes each field with its slot, Serialize copies the fields
 * into the slots before writing, and Deserialize copies them back out after reading.
 */
namespace Proto {
using System;
public class UserProto004003:ProtoMessage,IDisposable,IObjectInPool {
  public UInt64 partnerGuid;
  public UInt32 propIndex;
  public UInt32 propValue;
  public UserProto004003(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    // Slot 0 uses type code 4 with uint64_value to match partnerGuid, while slots 1 and 2 use code
    // 3 with uint32_value.
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    partnerGuid = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    propIndex = 0;
    o_field = m_field_list[2];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    propValue = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto004003>("UserProto004003",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint64_value = partnerGuid;
    m_field_list[1].uint32_value = propIndex;
    m_field_list[2].uint32_value = propValue;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    partnerGuid = o_field.uint64_value;
    o_field = m_field_list[1];
    propIndex = o_field.uint32_value;
    o_field = m_field_list[2];
    propValue = o_field.uint32_value;
  }
}
}

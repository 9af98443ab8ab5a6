/*
 * Pooled message with two UInt64 ids, deathObjectGuid and killerGuid, in slots 0 and 1, and the
 * string killerName in slot 2. reset zeroes the ids and empties the name, Serialize copies all
 * three into their slots, and Deserialize reads them back in the same order after the base reader.
 */
namespace Proto {
using System;
public class UserProto003026:ProtoMessage,IDisposable,IObjectInPool {
  public UInt64 deathObjectGuid;
  public UInt64 killerGuid;
  public string killerName = string.Empty;
  public UserProto003026(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    deathObjectGuid = 0;
    o_field = m_field_list[1];
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    killerGuid = 0;
    o_field = m_field_list[2];
    o_field.field_type = 7;
    // Both the slot and the field start as string.Empty rather than null, so code reading
    // killerName after a reset does not get null.
    o_field.string_value = string.Empty;
    killerName = string.Empty;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003026>("UserProto003026",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint64_value = deathObjectGuid;
    m_field_list[1].uint64_value = killerGuid;
    m_field_list[2].string_value = killerName;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    deathObjectGuid = o_field.uint64_value;
    o_field = m_field_list[1];
    killerGuid = o_field.uint64_value;
    o_field = m_field_list[2];
    // killerName takes whatever string the reader left in the slot; reset's string.Empty remains
    // if nothing replaced it.
    killerName = o_field.string_value;
  }
}
}

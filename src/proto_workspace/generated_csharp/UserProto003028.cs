/*
 * Pooled message with three UInt32 fields, monsterID, maxHP and curHP, in slots 0 to 2. reset
 * zeroes each field with its slot, Serialize copies the fields into the slots before the base
 * writer, and Deserialize resets, reads, and copies the slots back.
 */
namespace Proto {
using System;
public class UserProto003028:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 monsterID;
  public UInt32 maxHP;
  public UInt32 curHP;
  public UserProto003028(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    monsterID = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    maxHP = 0;
    o_field = m_field_list[2];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    curHP = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003028>("UserProto003028",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = monsterID;
    m_field_list[1].uint32_value = maxHP;
    m_field_list[2].uint32_value = curHP;
    serialize_stream(stream);
  }
  /// <summary>
  /// No check relates curHP to maxHP. Both are copied as read, so a curHP of 120 with a maxHP of
  /// 100 passes through unchanged.
  /// </summary>
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    monsterID = o_field.uint32_value;
    o_field = m_field_list[1];
    maxHP = o_field.uint32_value;
    o_field = m_field_list[2];
    curHP = o_field.uint32_value;
  }
}
}

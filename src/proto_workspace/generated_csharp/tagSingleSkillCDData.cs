/*
 * Pooled element with two UInt32 fields, skillID in slot 0 and remainMSeconds in slot 1, used as
 * the list element in UserProto003018. Serialize copies both into their slots before writing, and
 * Deserialize zeroes, reads and copies them back.
 */
namespace Proto {
using System;
public class tagSingleSkillCDData:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 skillID;
  public UInt32 remainMSeconds;
  public tagSingleSkillCDData(){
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
    remainMSeconds = 0;
  }
  /// <summary>
  /// UserProto003018.reset calls this for every element it removes from skillCDList, handing each
  /// one to recycle_instance under this type's name.
  /// </summary>
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagSingleSkillCDData>("tagSingleSkillCDData",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = skillID;
    m_field_list[1].uint32_value = remainMSeconds;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    skillID = o_field.uint32_value;
    o_field = m_field_list[1];
    remainMSeconds = o_field.uint32_value;
  }
}
}

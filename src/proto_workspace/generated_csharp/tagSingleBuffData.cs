/*
 * Pooled element with two UInt32 fields, buffID in slot 0 and endDt in slot 1, used as the list
 * element in UserProto003020 and the nested buff in UserProto003022. It follows the same
 * mirror-into-slots-then-write and read-then-mirror-out steps as the messages.
 */
namespace Proto {
using System;
public class tagSingleBuffData:ProtoMessage,IDisposable,IObjectInPool {
  public UInt32 buffID;
  public UInt32 endDt;
  public tagSingleBuffData(){
    m_field_size = 2;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    buffID = 0;
    o_field = m_field_list[1];
    o_field.field_type = 3;
    o_field.uint32_value = 0;
    endDt = 0;
  }
  /// <summary>
  /// UserProto003020.reset and UserProto003022.Deserialize call this on instances they drop.
  /// </summary>
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagSingleBuffData>("tagSingleBuffData",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint32_value = buffID;
    m_field_list[1].uint32_value = endDt;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    buffID = o_field.uint32_value;
    o_field = m_field_list[1];
    endDt = o_field.uint32_value;
  }
}
}

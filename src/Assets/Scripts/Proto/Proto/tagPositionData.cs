/*
 * Pooled protocol message carrying three floats: posX, posY and posHeight. The public fields are
 * mirrored in m_field_list slots 0, 1 and 2. Serialize copies the fields into the slots before
 * writing, and Deserialize copies the slots back into the fields after reading.
 */
namespace Proto {
using System;
public class tagPositionData:ProtoMessage,IDisposable,IObjectInPool {
  public float posX;
  public float posY;
  public float posHeight;
  public tagPositionData(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  /// <summary>
  /// Every slot gets type code 5 and value 0, and each matching public field is also zeroed, so a
  /// recycled instance starts clean.
  /// </summary>
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 5;
    o_field.float_value = 0;
    posX = 0;
    o_field = m_field_list[1];
    o_field.field_type = 5;
    o_field.float_value = 0;
    posY = 0;
    o_field = m_field_list[2];
    o_field.field_type = 5;
    o_field.float_value = 0;
    posHeight = 0;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagPositionData>("tagPositionData",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    // The slots are refreshed from the public fields here so they hold the current values when
    // serialize_stream runs.
    m_field_list[0].float_value = posX;
    m_field_list[1].float_value = posY;
    m_field_list[2].float_value = posHeight;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    // reset runs first, so any slot the stream leaves untouched reads back as 0 rather than as a
    // stale pooled value.
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    posX = o_field.float_value;
    o_field = m_field_list[1];
    posY = o_field.float_value;
    o_field = m_field_list[2];
    posHeight = o_field.float_value;
  }
}
}

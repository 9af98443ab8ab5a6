/*
 * Pooled protocol message with no fields. Construction and Deserialize both call reset before
 * reading. Dispose returns the instance to ProtoFactory's pool under its type name.
 */
namespace Proto {
using System;
public class tagMergedItemData:ProtoMessage,IDisposable,IObjectInPool {
  public tagMergedItemData(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagMergedItemData>("tagMergedItemData",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
  }
}
}

/*
 * Protocol message without declared fields. It is recycled into ProtoFactory's pool by type name
 * when disposed.
 */
namespace Proto {
using System;
public class tagSingleTaskData:ProtoMessage,IDisposable,IObjectInPool {
  public tagSingleTaskData(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagSingleTaskData>("tagSingleTaskData",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    // Reset first, so a reused pooled instance starts empty.
    reset();
    unserialize_stream(stream);
  }
}
}

/*
 * Protocol message with zero fields. Construction, reset and stream handling do nothing beyond the
 * base calls, and Dispose passes the object to ProtoFactory.recycle_instance keyed by its class
 * name for reuse.
 */
namespace Proto {
using System;
public class tagShenhunPropData:ProtoMessage,IDisposable,IObjectInPool {
  public tagShenhunPropData(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagShenhunPropData>("tagShenhunPropData",this);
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

/*
 * Pooled protocol message that declares no fields: m_field_size is 0, reset is empty, and both
 * stream methods use only the base routines. Dispose recycles the instance through ProtoFactory
 * under its class name.
 */
namespace Proto {
using System;
public class tagMountPropData:ProtoMessage,IDisposable,IObjectInPool {
  public tagMountPropData(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagMountPropData>("tagMountPropData",this);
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

/*
 * Pooled protocol message with a field count of zero, so reset is empty. Stream reads and writes
 * go straight to the base routines, and Dispose returns the object to ProtoFactory's pool by its
 * class name.
 */
namespace Proto {
using System;
public class UserProto024016:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto024016(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto024016>("UserProto024016",this);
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

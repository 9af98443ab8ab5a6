/*
 * Pooled protocol message with no fields of its own. Construction sets a field count of zero.
 * Serialize and Deserialize only run the base stream routines, and Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
namespace Proto {
using System;
public class UserProto006072:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto006072(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto006072>("UserProto006072",this);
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

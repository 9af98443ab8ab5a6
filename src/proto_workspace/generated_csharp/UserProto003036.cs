/*
 * Pooled message with no fields: reset is empty, serializing and deserializing only invoke the
 * base stream routines, and Dispose gives the instance to recycle_instance.
 */
namespace Proto {
using System;
public class UserProto003036:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto003036(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003036>("UserProto003036",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
  }
}
}

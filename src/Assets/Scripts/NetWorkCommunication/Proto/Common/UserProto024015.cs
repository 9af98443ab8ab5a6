/*
 * Protocol message that declares no fields. Serialization is the bare base stream call,
 * Deserialize calls an empty reset first, and Dispose recycles the instance through ProtoFactory
 * under its class name.
 */
namespace Proto {
using System;
public class UserProto024015:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto024015(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto024015>("UserProto024015",this);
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

/*
 * Field-less pooled protocol message. The constructor sets m_field_size to 0 before init_fields,
 * reset has nothing to clear, and Dispose hands the object to the ProtoFactory pool by its class
 * name.
 */
namespace Proto {
using System;
public class UserProto024007:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto024007(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto024007>("UserProto024007",this);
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

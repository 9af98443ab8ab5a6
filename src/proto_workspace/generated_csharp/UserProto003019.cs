/*
 * Pooled message with zero fields. Nothing is reset or copied, so both directions consist only of
 * the base stream calls, and Dispose passes the instance to recycle_instance.
 */
namespace Proto {
using System;
public class UserProto003019:ProtoMessage,IDisposable,IObjectInPool {
  public UserProto003019(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003019>("UserProto003019",this);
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

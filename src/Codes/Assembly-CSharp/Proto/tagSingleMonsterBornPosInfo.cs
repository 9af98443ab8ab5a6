/*
 * Field-less pooled protocol message. The constructor sets a zero field count and calls
 * init_fields and reset, both stream methods defer to the base serialize_stream and
 * unserialize_stream, and Dispose returns the instance to ProtoFactory's pool under its class
 * name.
 */
namespace Proto {
using System;
public class tagSingleMonsterBornPosInfo:ProtoMessage,IDisposable,IObjectInPool {
  public tagSingleMonsterBornPosInfo(){
    m_field_size = 0;
    init_fields();
    reset();
  }
  public void reset(){
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<tagSingleMonsterBornPosInfo>("tagSingleMonsterBornPosInfo",this);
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

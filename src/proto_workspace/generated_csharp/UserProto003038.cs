/*
 * Pooled message with two UInt64 ids, skillCasterGuid and skillTargetGuid, in slots 0 and 1, and a
 * nested tagPositionData, crawlDestPos, in slot 2. reset zeroes the ids and clears or creates the
 * nested object. Serialize copies the ids and links crawlDestPos into their slots before writing.
 * Deserialize reads the ids back and swaps crawlDestPos for the object the reader left in slot 2.
 */
namespace Proto {
using System;
public class UserProto003038:ProtoMessage,IDisposable,IObjectInPool {
  public UInt64 skillCasterGuid;
  public UInt64 skillTargetGuid;
  public tagPositionData crawlDestPos =  ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
  public UserProto003038(){
    m_field_size = 3;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    skillCasterGuid = 0;
    o_field = m_field_list[1];
    o_field.field_type = 4;
    o_field.uint64_value = 0;
    skillTargetGuid = 0;
    o_field = m_field_list[2];
    o_field.field_type = 8;
    o_field.field_type_name = "tagPositionData";
    // Reusing the existing crawlDestPos avoids a factory call. The factory is used only when
    // crawlDestPos is null, for example after a Deserialize whose slot held no tagPositionData.
    if(crawlDestPos != null){
      crawlDestPos.reset();
    }else{
      crawlDestPos =  ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
    }
    o_field.object_value = crawlDestPos;
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto003038>("UserProto003038",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].uint64_value = skillCasterGuid;
    m_field_list[1].uint64_value = skillTargetGuid;
    m_field_list[2].object_value = crawlDestPos;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    o_field = m_field_list[0];
    skillCasterGuid = o_field.uint64_value;
    o_field = m_field_list[1];
    skillTargetGuid = o_field.uint64_value;
    o_field = m_field_list[2];
    // The old crawlDestPos is disposed before the slot's object replaces it. Clearing the slot
    // afterward means it refers to nothing until reset or Serialize links it again.
    if(crawlDestPos != null){
      crawlDestPos.Dispose();
    }
    crawlDestPos = o_field.object_value as tagPositionData;
    o_field.object_value = null;
  }
}
}

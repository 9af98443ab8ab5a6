/*
 * Pooled message carrying a list of tagSingleShopItemPriceInfo in slot 0. reset disposes and drops
 * every element and empties the slot's list, Serialize places itemPriceTag in the slot for
 * writing, and Deserialize moves the reader's entries from the slot's list into itemPriceTag.
 */
namespace Proto {
using System;
using System.Collections;
using System.Collections.Generic;
public class UserProto005002:ProtoMessage,IDisposable,IObjectInPool {
  public List<tagSingleShopItemPriceInfo> itemPriceTag = new List<tagSingleShopItemPriceInfo>();
  public UserProto005002(){
    m_field_size = 1;
    init_fields();
    reset();
  }
  public void reset(){
    ProtoField o_field;
    o_field = m_field_list[0];
    o_field.field_type = 108;
    o_field.field_type_name = "tagSingleShopItemPriceInfo";
    // Elements are disposed one by one before Clear, so entries removed here are not simply left
    // as garbage.
    if(itemPriceTag != null && itemPriceTag.Count > 0){
      for(int i=0;i<itemPriceTag.Count;i++){
        itemPriceTag[i].Dispose();
      }
      itemPriceTag.Clear();
    }
    if(o_field.object_value == null) {
      o_field.object_value = itemPriceTag;
    } else {
      (o_field.object_value as IList).Clear();
    }
  }
  public void Dispose(){
    ProtoFactory.Instance().recycle_instance<UserProto005002>("UserProto005002",this);
  }
  public override void Serialize(ProtoWriterStream stream){
    m_field_list[0].object_value = itemPriceTag;
    serialize_stream(stream);
  }
  public override void Deserialize(ProtoReaderStream stream){
    reset();
    unserialize_stream(stream);
    ProtoField o_field = null;
    IList list = null;
    o_field = m_field_list[0];
    list = o_field.object_value as IList;
    o_field.object_value = null;
    if(list != null) {
      for(int i=0;i<list.Count;i++){
        // An entry that is not a tagSingleShopItemPriceInfo is added as null. The slot's list is
        // then cleared, so it keeps no references to the moved entries.
        itemPriceTag.Add(list[i] as tagSingleShopItemPriceInfo);
      }
      list.Clear();
    }
  }
}
}

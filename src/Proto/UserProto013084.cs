/*
 * Carries a list of tagSingleGuildRedPacketData in one array-typed slot. The slot's object_value
 * and redPacketDataList are linked: reset points the slot at the list, Serialize reattaches it
 * before writing, and Deserialize detaches the list the base reader left in the slot and copies
 * its elements over. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class UserProto013084 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleGuildRedPacketData>  redPacketDataList = new List<tagSingleGuildRedPacketData> (); // 红包数据列表
        public UserProto013084()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field           = m_field_list[0];
            _field.field_type           = ProtoDefine.PROPERTYTYPE_ARRAY;
            _field.field_type_name      = "tagSingleGuildRedPacketData";
            // Each held entry is disposed, which returns it to its own pool, before the list is
            // emptied; a list of 3 entries makes 3 Dispose calls.
            if (redPacketDataList != null && redPacketDataList.Count > 0)
            {
                for (int field_index = 0; field_index < redPacketDataList.Count; field_index++)
                {
                    redPacketDataList[field_index].Dispose();
                }
                redPacketDataList.Clear();
            }
            
            // On the first reset the slot is pointed at redPacketDataList. Later, the list the
            // slot already holds is cleared instead.
            if (_field.object_value == null)
            {
                _field.object_value = redPacketDataList;
            }
            else
            {
                (_field.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013084>("UserProto013084", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = redPacketDataList;
            serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField _field = null;
            System.Collections.IList _rep_array = null;
            
            _field = m_field_list[0];
            _rep_array = _field.object_value as System.Collections.IList;
            // The slot is detached so that it no longer shares the reader's list. Serialize
            // reattaches redPacketDataList.
            _field.object_value = null;
            if (_rep_array != null)
            {
                for (int rep_index = 0; rep_index < _rep_array.Count; rep_index++)
                {
                    // The as cast adds null for any element that is not a
                    // tagSingleGuildRedPacketData.
                    this.redPacketDataList.Add(_rep_array[rep_index] as tagSingleGuildRedPacketData);
                }
                _rep_array.Clear();
            }
        }
    }
}

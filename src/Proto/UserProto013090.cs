/*
 * Carries a list of tagSingleRedPacketRecordData in one array-typed slot. The slot and
 * recordDataList are linked: reset points the slot at the list, Serialize reattaches it before
 * writing, and Deserialize moves the elements out of whatever list the base reader placed in the
 * slot. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class UserProto013090 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleRedPacketRecordData>  recordDataList = new List<tagSingleRedPacketRecordData> (); // 红包记录列表
        public UserProto013090()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field           = m_field_list[0];
            _field.field_type           = ProtoDefine.PROPERTYTYPE_ARRAY;
            _field.field_type_name      = "tagSingleRedPacketRecordData";
            // Held records are disposed one by one, returning each to its pool, and then the list
            // is emptied.
            if (recordDataList != null && recordDataList.Count > 0)
            {
                for (int field_index = 0; field_index < recordDataList.Count; field_index++)
                {
                    recordDataList[field_index].Dispose();
                }
                recordDataList.Clear();
            }
            
            // The first reset attaches recordDataList to the slot. Later resets clear the list the
            // slot holds.
            if (_field.object_value == null)
            {
                _field.object_value = recordDataList;
            }
            else
            {
                (_field.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013090>("UserProto013090", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = recordDataList;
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
            // Clearing object_value here stops the reader's list from staying attached. Serialize
            // sets it back to recordDataList.
            _field.object_value = null;
            if (_rep_array != null)
            {
                for (int rep_index = 0; rep_index < _rep_array.Count; rep_index++)
                {
                    // An element of another type is added as null because of the as cast.
                    this.recordDataList.Add(_rep_array[rep_index] as tagSingleRedPacketRecordData);
                }
                // The reader's list is emptied once its elements are copied, so the records are
                // referenced only from recordDataList.
                _rep_array.Clear();
            }
        }
    }
}

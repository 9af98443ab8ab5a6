/*
 * Carries a list of tagPalyerTakeSingleRedPacketData in one array-typed slot. reset disposes and
 * clears the entries and points the slot at takeData. Serialize reattaches takeData before
 * writing. Deserialize detaches the list the base reader produced and copies its elements into
 * takeData. Dispose returns the instance to the ProtoFactory pool.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class UserProto013092 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagPalyerTakeSingleRedPacketData>  takeData = new List<tagPalyerTakeSingleRedPacketData> ();
        public UserProto013092()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            ProtoField _field           = m_field_list[0];
            _field.field_type           = ProtoDefine.PROPERTYTYPE_ARRAY;
            _field.field_type_name      = "tagPalyerTakeSingleRedPacketData";
            // Each entry's Dispose sends it back to the ProtoFactory pool, so the entries must not
            // be used after reset.
            if (takeData != null && takeData.Count > 0)
            {
                for (int field_index = 0; field_index < takeData.Count; field_index++)
                {
                    takeData[field_index].Dispose();
                }
                takeData.Clear();
            }
            
            // A null slot is linked to takeData. Otherwise the list already in the slot is
            // cleared.
            if (_field.object_value == null)
            {
                _field.object_value = takeData;
            }
            else
            {
                (_field.object_value as System.Collections.IList).Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto013092>("UserProto013092", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = takeData;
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
            // The slot is nulled so that the reader's list is not kept. Serialize restores
            // takeData before the next write.
            _field.object_value = null;
            if (_rep_array != null)
            {
                for (int rep_index = 0; rep_index < _rep_array.Count; rep_index++)
                {
                    // Elements that fail the as cast are added as null.
                    this.takeData.Add(_rep_array[rep_index] as tagPalyerTakeSingleRedPacketData);
                }
                _rep_array.Clear();
            }
        }
    }
}

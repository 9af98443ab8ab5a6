/*
 * Carries a UInt32 value, a list of UInt32 values and a list of tagSingleFunctionFinishTimes
 * entries through three field slots. Serialize writes playerIntegral to slot 0 and points slots 1
 * and 2 at the two lists before serialize_stream. Deserialize resets, decodes, then handles the
 * two lists differently: it takes the UInt32 list over from slot 1 by reference, but copies the
 * entries in slot 2 into the existing finishInfo list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    // @_@ message define start;
    public class UserProto025124 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UInt32 playerIntegral;
		public List<UInt32> playerHadTakeBonusList = new List<UInt32>();
		public List<tagSingleFunctionFinishTimes> finishInfo = new List<tagSingleFunctionFinishTimes>();
        public UserProto025124()
        {
            // field size;
            m_field_size = 3;
            // init_fields
            init_fields();
            reset();
        }
        public void reset()
        {
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 3;
			field.uint32_value = 0;
			playerIntegral = 0;
			field = m_field_list[1];
			field.field_type = 103;
			playerHadTakeBonusList.Clear();
			if (field.object_value == null)
			{
				field.object_value = playerHadTakeBonusList;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "tagSingleFunctionFinishTimes";
            // Each tagSingleFunctionFinishTimes entry goes back to the factory through its Dispose
            // before the list is emptied.
            if (finishInfo != null && finishInfo.Count > 0)
            {
                for (int index = 0; index < finishInfo.Count; index++)
                {
                    finishInfo[index].Dispose();
                }
                finishInfo.Clear();
            }
			// Both list slots follow the same rule: a slot that is null is bound to the field's
			// own list, and a slot that already holds a list has that list cleared.
			if (field.object_value == null)
			{
				field.object_value = finishInfo;
			}
			else
			{
				var list = field.object_value as System.Collections.IList;
				list.Clear();
			}
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto025124", this);
        }
        // @_@ serialize function;
        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = playerIntegral;
			m_field_list[1].object_value = playerHadTakeBonusList;
			m_field_list[2].object_value = finishInfo;
            serialize_stream(stream);
        }
        // @_@ deserialize function;
        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset;
            reset();
            // unserialize;
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList ulist = null;

			field = m_field_list[0];
			playerIntegral = field.uint32_value;
			field = m_field_list[1];
			// The as cast gives null if slot 1 holds anything but a List<UInt32>. The slot is then
			// cleared, so the next reset rebinds it to whatever this field now refers to.
			playerHadTakeBonusList = field.object_value as System.Collections.Generic.List<UInt32>;
			field.object_value = null;
			field = m_field_list[2];
			ulist = field.object_value as System.Collections.IList;
			field.object_value = null;
            if (ulist != null)
            {
                for (int index = 0; index < ulist.Count; index++)
                {
                    finishInfo.Add(ulist[index] as tagSingleFunctionFinishTimes);
                }
                ulist.Clear();
            }
        }
    }
}

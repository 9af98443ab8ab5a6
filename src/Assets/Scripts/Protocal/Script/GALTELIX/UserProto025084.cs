/*
 * Pairs a UINT32 panelIndex in field 0 with a list of
 * tagSingleFreeChargeBonusPackageNodePlayerData in field 1. reset zeroes the index, disposes the
 * old records and binds field 1 to boughtRecords. Serialize copies both members into their fields
 * before writing. Deserialize reads the index and moves the decoded records into boughtRecords.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class UserProto025084 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025084()
		{
			// Two slots, indexed 0 for panelIndex and 1 for boughtRecords, in that fixed order in
			// every method.
			m_field_size = 2;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            panelIndex = 0;

			field = m_field_list[1];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSingleFreeChargeBonusPackageNodePlayerData";
			// Each old record is disposed back to the pool before clearing, so a pooled message
			// starts with an empty list.
			if (boughtRecords != null && boughtRecords.Count > 0)
			{
				for (int loopi = 0; loopi < boughtRecords.Count; ++loopi)
				{
					boughtRecords[loopi].Dispose();
				}
			
				boughtRecords.Clear();
			}						
			// A null field is rebound to boughtRecords, which happens after each Deserialize;
			// otherwise the list it holds is emptied.
			if (field.object_value == null)
			{
				field.object_value = this.boughtRecords;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025084", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = panelIndex;
			// Rebinding is needed because Deserialize sets this field to null.
			m_field_list[1].object_value = this.boughtRecords;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // panelIndex
            {
                field = m_field_list[0];
                this.panelIndex = ((uint)field.uint32_value);
            }

            // boughtRecords
            {
                field = m_field_list[1];
                IList list;
                list = field.object_value as IList;
                // Detaching lets the next reset rebind the field to boughtRecords.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // The as cast yields null for an entry of another type. For example, two
                        // decoded records give boughtRecords a count of 2.
                        this.boughtRecords.Add(list[tag] as tagSingleFreeChargeBonusPackageNodePlayerData);
                    }
						
                    list.Clear();
                }
            }
        }

		public uint panelIndex;
		public List<tagSingleFreeChargeBonusPackageNodePlayerData> boughtRecords = new List<tagSingleFreeChargeBonusPackageNodePlayerData>();
    }
}

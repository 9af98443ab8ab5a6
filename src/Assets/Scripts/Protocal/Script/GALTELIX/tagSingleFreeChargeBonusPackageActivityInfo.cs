/*
 * Describes one activity entry as panelIndex, selfActivityStartUnixtime and
 * selfActivityFinishUnixtime in UINT32 fields 0 to 2, and a list of
 * tagSingleFreeChargeBonusPackageNodeConfig in field 3. UserProto025082 holds a list of these.
 * Disposing that message's list returns each entry here to the pool, and each entry's own reset
 * then disposes its node configs. Serialize copies the members into the fields, and Deserialize
 * copies them back and moves the decoded nodes into bonusNodeInfos.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class tagSingleFreeChargeBonusPackageActivityInfo : ProtoMessage, IDisposable, IObjectInPool
    {
		public tagSingleFreeChargeBonusPackageActivityInfo()
		{
			// Four slots, with the node list in the last slot.
			m_field_size = 4;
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

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            selfActivityStartUnixtime = 0;

			field = m_field_list[2];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.UINT32;
			field.uint32_value = 0;
            selfActivityFinishUnixtime = 0;

			field = m_field_list[3];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSingleFreeChargeBonusPackageNodeConfig";
			// Disposing each node config returns it to the pool, so nested entries are released
			// with their parent.
			if (bonusNodeInfos != null && bonusNodeInfos.Count > 0)
			{
				for (int loopi = 0; loopi < bonusNodeInfos.Count; ++loopi)
				{
					bonusNodeInfos[loopi].Dispose();
				}
			
				bonusNodeInfos.Clear();
			}						
			// A null field, as left by Deserialize, is rebound to bonusNodeInfos; otherwise the
			// list it holds is emptied.
			if (field.object_value == null)
			{
				field.object_value = this.bonusNodeInfos;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleFreeChargeBonusPackageActivityInfo", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			m_field_list[0].uint32_value = this.panelIndex;
			m_field_list[1].uint32_value = this.selfActivityStartUnixtime;
			m_field_list[2].uint32_value = this.selfActivityFinishUnixtime;
			// Rebound on every write because decoding leaves object_value null.
			m_field_list[3].object_value = this.bonusNodeInfos;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears the nested list and zeroes the times before decoding, so a pooled entry
            // keeps no earlier data.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // panelIndex
            {
                field = m_field_list[0];
                this.panelIndex = ((uint)field.uint32_value);
            }

            // selfActivityStartUnixtime
            {
                field = m_field_list[1];
                this.selfActivityStartUnixtime = ((uint)field.uint32_value);
            }

            // selfActivityFinishUnixtime
            {
                field = m_field_list[2];
                this.selfActivityFinishUnixtime = ((uint)field.uint32_value);
            }

            // bonusNodeInfos
            {
                field = m_field_list[3];
                IList list;
                list = field.object_value as IList;
                // Detaching means the next reset takes the null branch and rebinds the field to
                // bonusNodeInfos.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // A wrong-typed entry becomes null through the as cast. For example, three
                        // decoded nodes append three configs in order.
                        this.bonusNodeInfos.Add(list[tag] as tagSingleFreeChargeBonusPackageNodeConfig);
                    }
						
                    list.Clear();
                }
            }
        }

		public uint panelIndex;
		public uint selfActivityStartUnixtime;
		public uint selfActivityFinishUnixtime;
		public List<tagSingleFreeChargeBonusPackageNodeConfig> bonusNodeInfos = new List<tagSingleFreeChargeBonusPackageNodeConfig>();
    }
}

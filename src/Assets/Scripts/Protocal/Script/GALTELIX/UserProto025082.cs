/*
 * Carries a list of tagSingleFreeChargeBonusPackageActivityInfo entries in one OBJECT field. reset
 * disposes the old entries and binds field 0 to the member list. Serialize rebinds the list before
 * writing. Deserialize moves the decoded entries out of the field's list into
 * freeChargeBonusPackageInfos and leaves the field detached.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	// 返回首充回馈礼包活动后台配置数据
    public class UserProto025082 : ProtoMessage, IDisposable, IObjectInPool
    {
		public UserProto025082()
		{
			// reset indexes m_field_list[0] right after init_fields, so the slot count is set
			// first.
			m_field_size = 1;
            init_fields();
            reset ();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];

			field.field_type = (ulong)ProtoField.PROPERTY_TYPE.OBJECT;
			field.field_type_name = "tagSingleFreeChargeBonusPackageActivityInfo";
			// Old entries go back to the pool one by one before the list is emptied, so a reused
			// message starts with no entries.
			if (freeChargeBonusPackageInfos != null && freeChargeBonusPackageInfos.Count > 0)
			{
				for (int loopi = 0; loopi < freeChargeBonusPackageInfos.Count; ++loopi)
				{
					freeChargeBonusPackageInfos[loopi].Dispose();
				}
			
				freeChargeBonusPackageInfos.Clear();
			}						
			// After a Deserialize the field holds null and is rebound here; otherwise the list it
			// holds is emptied.
			if (field.object_value == null)
			{
				field.object_value = this.freeChargeBonusPackageInfos;
			}
			else
			{
				(field.object_value as IList).Clear ();
			}
        }

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto025082", this);
		}

        public override void Serialize(ProtoWriterStream stream)
        {
			// Deserialize leaves object_value null, so the list is rebound on every write.
			m_field_list[0].object_value = this.freeChargeBonusPackageInfos;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;

            // freeChargeBonusPackageInfos
            {
                field = m_field_list[0];
                IList list;
                list = field.object_value as IList;
                // With the field detached, the next reset takes its null branch and points it back
                // at the member list.
                field.object_value = null;
                if (list != null)
                {
                    for (int tag = 0; tag < list.Count; ++tag)
                    {
                        // An entry of another type becomes null through the as cast rather than
                        // throwing. For example, three decoded entries append three items in their
                        // decoded order.
                        this.freeChargeBonusPackageInfos.Add(list[tag] as tagSingleFreeChargeBonusPackageActivityInfo);
                    }
						
                    list.Clear();
                }
            }
        }

		public List<tagSingleFreeChargeBonusPackageActivityInfo> freeChargeBonusPackageInfos = new List<tagSingleFreeChargeBonusPackageActivityInfo>();
    }
}

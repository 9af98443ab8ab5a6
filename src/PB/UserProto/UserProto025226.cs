/*
 * Pooled message with two slots: a nested tagSingleActivityFunctionBaseInfo and a list of
 * tagSingleConsumeItemData. reset clears both and ties the slots to baseInfo and bonusConfigData.
 * Serialize points the slots at those fields before serialize_stream writes them. Deserialize
 * resets, reads, then takes the decoded info object and list items out of the slots. The fields
 * end up owning the decoded objects and the slots end up empty.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class UserProto025226 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Taken from the factory pool when the message is built; reset creates a new one if this
		/// field is null.
		/// </summary>
		public tagSingleActivityFunctionBaseInfo baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
		
		public System.Collections.Generic.List<tagSingleConsumeItemData> bonusConfigData = new System.Collections.Generic.List<tagSingleConsumeItemData>();
		
		public UserProto025226()
		{
			this.m_field_size = 2ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8ul;
			field.field_type_name = "tagSingleActivityFunctionBaseInfo";
			// The existing info object is reset rather than replaced, which keeps the same pooled
			// instance across reuses.
			if ((this.baseInfo != null))
			{
				this.baseInfo.reset();
			}
			else
			{
				this.baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
			}
			field.object_value = this.baseInfo;
			field = this.m_field_list[1];
			field.field_type = 108ul;
			field.field_type_name = "tagSingleConsumeItemData";
			// Each list item is a pooled message, so it is disposed before the list is cleared; an
			// empty or null list skips the loop.
			if (((this.bonusConfigData != null) 
						&& (this.bonusConfigData.Count > 0)))
			{
				for (int i = 0; (i < this.bonusConfigData.Count); i = (i + 1))
				{
					this.bonusConfigData[i].Dispose();
				}
				this.bonusConfigData.Clear();
			}
			if ((field.object_value == null))
			{
				field.object_value = this.bonusConfigData;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025226>("UserProto025226", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.baseInfo;
			this.m_field_list[1].object_value = this.bonusConfigData;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList clist = null;
			field = this.m_field_list[0];
			// The previous baseInfo is returned to the pool and replaced by whatever slot 0 now
			// holds; a non-matching object casts to null.
			if ((this.baseInfo != null))
			{
				this.baseInfo.Dispose();
			}
			this.baseInfo = (field.object_value as tagSingleActivityFunctionBaseInfo);
			field.object_value = null;
			field = this.m_field_list[1];
			clist = (field.object_value as System.Collections.IList);
			// Clearing the slot means the next reset binds bonusConfigData to it again.
			field.object_value = null;
			if ((clist != null))
			{
				for (int i = 0; (i < clist.Count); i = (i + 1))
				{
					this.bonusConfigData.Add((clist[i] as tagSingleConsumeItemData));
				}
				// Emptying the reader's list leaves bonusConfigData as the only holder of the
				// decoded items.
				clist.Clear();
			}
		}
	}
}

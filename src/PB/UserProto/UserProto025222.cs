/*
 * Pooled message with three slots: a nested tagSingleActivityFunctionBaseInfo, a list of
 * tagSingleBoxItemData and the uint maxStepPerDay. reset returns every slot to its empty state and
 * ties slots 0 and 1 to the baseInfo and bonusConfig objects. Serialize copies all three fields
 * into their slots and then calls serialize_stream. Deserialize does the reverse: after reset and
 * unserialize_stream it takes the decoded objects out of the slots, so the fields own them and the
 * slots are left empty.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class UserProto025222 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		/// <summary>
		/// Taken from the factory pool when the message is built; reset creates a new one if this
		/// field is ever null.
		/// </summary>
		public tagSingleActivityFunctionBaseInfo baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
		
		public System.Collections.Generic.List<tagSingleBoxItemData> bonusConfig = new System.Collections.Generic.List<tagSingleBoxItemData>();
		
		public uint maxStepPerDay;
		
		public UserProto025222()
		{
			this.m_field_size = 3ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8ul;
			field.field_type_name = "tagSingleActivityFunctionBaseInfo";
			// An existing info object is reset in place, so one pooled instance is kept across
			// reuses of this message.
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
			field.field_type_name = "tagSingleBoxItemData";
			// The children are pooled messages, so each one is disposed before the list is
			// cleared.
			if (((this.bonusConfig != null) 
						&& (this.bonusConfig.Count > 0)))
			{
				for (int i = 0; (i < this.bonusConfig.Count); i = (i + 1))
				{
					this.bonusConfig[i].Dispose();
				}
				this.bonusConfig.Clear();
			}
			if ((field.object_value == null))
			{
				field.object_value = this.bonusConfig;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
			field = this.m_field_list[2];
			field.field_type = 3ul;
			field.uint32_value = 0;
			this.maxStepPerDay = 0;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025222>("UserProto025222", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.baseInfo;
			this.m_field_list[1].object_value = this.bonusConfig;
			this.m_field_list[2].uint32_value = this.maxStepPerDay;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList clist = null;
			field = this.m_field_list[0];
			// The current baseInfo goes back to the pool and is replaced by the object decoded
			// into slot 0. The `as` cast leaves baseInfo null if the slot holds no
			// tagSingleActivityFunctionBaseInfo.
			if ((this.baseInfo != null))
			{
				this.baseInfo.Dispose();
			}
			this.baseInfo = (field.object_value as tagSingleActivityFunctionBaseInfo);
			// Nulling the slot stops the field and the slot from sharing one object; the next
			// reset binds baseInfo again.
			field.object_value = null;
			field = this.m_field_list[1];
			clist = (field.object_value as System.Collections.IList);
			field.object_value = null;
			if ((clist != null))
			{
				for (int i = 0; (i < clist.Count); i = (i + 1))
				{
					this.bonusConfig.Add((clist[i] as tagSingleBoxItemData));
				}
				// The slot's own list is emptied so that bonusConfig alone refers to the decoded
				// items.
				clist.Clear();
			}
			field = this.m_field_list[2];
			this.maxStepPerDay = field.uint32_value;
		}
	}
}

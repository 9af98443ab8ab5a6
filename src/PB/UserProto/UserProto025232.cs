/*
 * Pooled message with two slots: a nested tagSingleActivityFunctionBaseInfo and a repeated uint
 * field, takeBonusStatus. reset resets baseInfo in place and clears the list, binding both to
 * their slots. Serialize points the slots at the fields before serialize_stream. Deserialize reads
 * into the slots and then takes the decoded objects over, leaving the slots empty.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class UserProto025232 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public tagSingleActivityFunctionBaseInfo baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
		
		public System.Collections.Generic.List<uint> takeBonusStatus = new System.Collections.Generic.List<uint>();
		
		public UserProto025232()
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
			// The existing object is reset and kept, so the same pooled instance is reused.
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
			field.field_type = 103ul;
			this.takeBonusStatus.Clear();
			if ((field.object_value == null))
			{
				field.object_value = this.takeBonusStatus;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025232>("UserProto025232", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.baseInfo;
			this.m_field_list[1].object_value = this.takeBonusStatus;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// The old baseInfo goes back to the pool and the object decoded into slot 0 takes its
			// place; a non-matching object casts to null.
			if ((this.baseInfo != null))
			{
				this.baseInfo.Dispose();
			}
			this.baseInfo = (field.object_value as tagSingleActivityFunctionBaseInfo);
			field.object_value = null;
			field = this.m_field_list[1];
			// The decoded uint list replaces takeBonusStatus outright, and the slot is cleared so
			// the next reset rebinds the current list.
			this.takeBonusStatus = (field.object_value as System.Collections.Generic.List<uint>);
			field.object_value = null;
		}
	}
}

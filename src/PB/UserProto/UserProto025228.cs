/*
 * Pooled message holding one repeated uint field, gotBonusIndexes, in slot 0. reset clears the
 * list and binds it to the slot when the slot is empty. Serialize points the slot at the list and
 * writes it with serialize_stream.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class UserProto025228 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public System.Collections.Generic.List<uint> gotBonusIndexes = new System.Collections.Generic.List<uint>();
		
		public UserProto025228()
		{
			this.m_field_size = 1ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 103ul;
			this.gotBonusIndexes.Clear();
			if ((field.object_value == null))
			{
				field.object_value = this.gotBonusIndexes;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025228>("UserProto025228", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.gotBonusIndexes;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// Unlike the message lists, the decoded uint list is taken over as a whole instead of
			// being copied item by item. The slot is then cleared, so the next reset binds it
			// afresh.
			this.gotBonusIndexes = (field.object_value as System.Collections.Generic.List<uint>);
			field.object_value = null;
		}
	}
}

/*
 * Carries a list of tagGoldSilverTierGamebleLogData records as a pooled message with a single
 * field slot. The constructor sizes the slot list, builds it with init_fields and calls reset,
 * which binds slot 0 to logData. Serialize points the slot at logData before serialize_stream
 * writes it. Deserialize resets, lets unserialize_stream fill the slot, then moves the decoded
 * records into logData and empties the slot's list.
 */
namespace Proto
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	
	public class UserProto025220 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public System.Collections.Generic.List<tagGoldSilverTierGamebleLogData> logData = new System.Collections.Generic.List<tagGoldSilverTierGamebleLogData>();
		
		public UserProto025220()
		{
			this.m_field_size = 1ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 108ul;
			field.field_type_name = "tagGoldSilverTierGamebleLogData";
			// Every record is a pooled message, so each one goes back to the factory through
			// Dispose before the list is cleared.
			if (((this.logData != null) 
						&& (this.logData.Count > 0)))
			{
				for (int i = 0; (i < this.logData.Count); i = (i + 1))
				{
					this.logData[i].Dispose();
				}
				this.logData.Clear();
			}
			if ((field.object_value == null))
			{
				field.object_value = this.logData;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025220>("UserProto025220", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.logData;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList clist = null;
			field = this.m_field_list[0];
			clist = (field.object_value as System.Collections.IList);
			// Detaching the slot makes the next reset bind it to logData again, instead of
			// clearing a list that came from the reader.
			field.object_value = null;
			if ((clist != null))
			{
				for (int i = 0; (i < clist.Count); i = (i + 1))
				{
					this.logData.Add((clist[i] as tagGoldSilverTierGamebleLogData));
				}
				// Clearing the decoded list drops its references, so logData is left as the only
				// owner of the records.
				clist.Clear();
			}
		}
	}
}

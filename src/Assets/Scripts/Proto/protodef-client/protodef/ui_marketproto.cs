/*
 * Defines one pooled message that carries a uint mainType and a list of
 * tagMarketSubTypeCounterInfo records. The ProtoMessage base reads and writes these through two
 * ProtoField slots. reset zeroes the field and the slot and empties the list, Serialize copies the
 * fields into the slots before writing, and Deserialize resets, reads, then copies the slot values
 * back out.
 */
using System;

namespace Proto
{
	public class UserProto020020 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public uint mainType = (uint)0;
		public System.Collections.Generic.List<tagMarketSubTypeCounterInfo> counterDatas = new System.Collections.Generic.List<tagMarketSubTypeCounterInfo>();
		public UserProto020020()
		{
			this.m_field_size = (ulong)2;
			this.init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = (ulong)3;
			protoField.uint32_value = (uint)0;
			this.mainType = (uint)0;
			protoField = this.m_field_list[1];
			protoField.field_type = (ulong)108;
			protoField.field_type_name = "tagMarketSubTypeCounterInfo";
			// Each pooled record is handed back through its own Dispose before the list is
			// emptied, so a reused message never keeps records from its last use.
			if (this.counterDatas != null && this.counterDatas.Count > 0)
			{
				for (int i = 0; i < this.counterDatas.Count; i++)
				{
					((IObjectInPool)this.counterDatas[i]).Dispose();
				}
				this.counterDatas.Clear();
			}
			if (protoField.object_value == null)
			{
				protoField.object_value = this.counterDatas;
			}
			else
			{
				((System.Collections.IList)protoField.object_value).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto020020", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.mainType;
			this.m_field_list[1].object_value = this.counterDatas;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			System.Collections.IList list = null;
			protoField = this.m_field_list[0];
			this.mainType = protoField.uint32_value;
			protoField = this.m_field_list[1];
			// The decoded records are moved into counterDatas. The slot is then nulled, so the
			// next reset points it back at counterDatas.
			list = (protoField.object_value as System.Collections.IList);
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.counterDatas.Add(list[i] as tagMarketSubTypeCounterInfo);
				}
				list.Clear();
			}
		}
	}
}

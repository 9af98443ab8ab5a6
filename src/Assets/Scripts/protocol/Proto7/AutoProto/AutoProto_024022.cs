/*
 * Carries a list of 64-bit general guids, passed to and from the shared stream routines through
 * slot 0 of m_field_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	//system start
	public class UserProto024022 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<UInt64> generalGuids = new List<UInt64>();	//generalGuids:出征武将guid集合
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto024022()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		/// <summary>
		/// system reset
		/// </summary>
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			// Type code 104 is paired here with a List<UInt64>. reset empties the public list. If
			// the slot is empty it attaches that list, otherwise it empties the list the slot
			// already holds.
			field.field_type = 104;
			generalGuids.Clear();
			if(null == field.object_value)
			{
				field.object_value = generalGuids;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}
		/// <summary>
		/// system function
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto024022", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = generalGuids;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The decoded list replaces generalGuids and the slot is cleared. The next reset then
			// finds a null slot and re-attaches the current list.
			generalGuids = field.object_value as List<UInt64>;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}

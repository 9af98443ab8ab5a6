/*
 * Carries a list of unsigned function indexes, shared with the encoder and decoder through slot 0
 * of m_field_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;

namespace Proto
{
	//system start
	public class UserProto025004 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<uint> functionIndexes = new List<uint>();	//functionIndexes:打开了的功能下标集合
		/// <summary>
		/// system constructor
		/// </summary>
		public UserProto025004()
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
			// Type code 103 is paired here with a List<uint>. The public list is emptied and
			// attached to the slot when the slot is empty; otherwise the slot's own list is
			// emptied.
			field.field_type = 103;
			functionIndexes.Clear();
			if(null == field.object_value)
			{
				field.object_value = functionIndexes;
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
			ProtoFactory.Instance().recycle_instance("UserProto025004", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = functionIndexes;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The decoded list takes the place of functionIndexes and the slot is released, so a
			// later reset re-attaches it.
			functionIndexes = field.object_value as List<uint>;
			field.object_value = null;
		}
		//user code start

		//user code end
	}
	//system end
}

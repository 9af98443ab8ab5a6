/*
 * Carries a list of tagSingleAcvanceSystemBreakoutData records in field slot 0, which reset links
 * to the dayDatas list. Reset disposes every held record before clearing, Serialize points the
 * slot at dayDatas, and Deserialize copies the parsed records out of the slot into dayDatas.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.Net.Sockets;
using Proto;

namespace Proto
{
	public class UserProto025026 : ProtoMessage , IDisposable, IObjectInPool {
		public List<tagSingleAcvanceSystemBreakoutData> dayDatas = new List<tagSingleAcvanceSystemBreakoutData>(); /*0:dayDatas*/
		

		public UserProto025026()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagSingleAcvanceSystemBreakoutData";
			if(dayDatas != null && dayDatas.Count>0)
			{
				for(int i = 0; i<dayDatas.Count; i++)
				{
					// Each record is handed back through its own Dispose before the list drops it.
					dayDatas[i].Dispose();
				}
				dayDatas.Clear();
			}
			if(null == field.object_value)
			{
				field.object_value = dayDatas;
			}
			else
			{
				((IList)field.object_value).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025026>("UserProto025026", this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list[0].object_value = dayDatas;
			serialize_stream(stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			list = field.object_value as IList;
			// Clearing the slot lets the next reset re-link it to dayDatas instead of only
			// emptying the parsed list.
			field.object_value = null;
			if(list != null)
			{
				for(int i = 0; i<list.Count; i++)
				{
					// An entry of another type becomes null through the as cast.
					dayDatas.Add(list[i] as tagSingleAcvanceSystemBreakoutData);
				}
				list.Clear();
			}
		}
}
}

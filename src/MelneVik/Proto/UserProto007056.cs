/*
 * Carries a list of tagProtoShengdianData entries in one list-typed slot (type 108). reset
 * disposes and empties the list and binds it to the slot, and Serialize rebinds it before writing.
 * Deserialize moves whatever entries the reader left in the slot into shengdianDatas, then
 * detaches and empties the reader's list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	// 定义 返回可升华神殿数据
	public class UserProto007056 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<tagProtoShengdianData> shengdianDatas = new List<tagProtoShengdianData>();

		public UserProto007056()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "tagProtoShengdianData";
			if (shengdianDatas != null && shengdianDatas.Count > 0)
			{
				for (int i = 0; i < shengdianDatas.Count; i++)
				{
					// Each entry is disposed before the list is cleared, so every dropped entry
					// goes back through its own Dispose.
					shengdianDatas[i].Dispose();
				}
				shengdianDatas.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = shengdianDatas;
			}
			else
			{
				(field.object_value as System.Collections.IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto007056", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = shengdianDatas;

			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			var temp_shengdianDatas = field.object_value as System.Collections.IList;
			// The slot is nulled before copying, so the reader's list is not left bound; the next
			// reset sees null and binds shengdianDatas again.
			field.object_value = null;
			if (temp_shengdianDatas != null)
			{
				for (int i = 0; i < temp_shengdianDatas.Count; i++)
				{
					shengdianDatas.Add(temp_shengdianDatas[i] as tagProtoShengdianData);
				}
				temp_shengdianDatas.Clear();
			}
		}
	}
}

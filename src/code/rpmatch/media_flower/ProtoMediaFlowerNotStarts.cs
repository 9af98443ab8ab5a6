/*
 * Describes one gift definition: sort and type, two lists of nested messages (value_exts of
 * ProtoPairObj and gift_items of ProtoItem), name and description strings, use counts, icon_id and
 * a font_color integer list. Ten m_field_list slots mirror the public fields. Serialize points
 * each slot at its field, passing the lists by reference, and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream, copies the entries of the message lists into its
 * own lists and takes the font_color list straight from its slot. Dispose recycles the gift
 * itself, while reset is where the nested messages are disposed.
 */
using System;

namespace Proto
{
public class ProtoMediaGiftDef : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		gift_sort = 0;
		field = m_field_list [1];
		field.field_type = 1;
		field.int32_value = 0;
		gift_type = 0;
		field = m_field_list [2];
		field.field_type = 108;
		field.field_type_name = "ProtoPairObj";
		// Each nested ProtoPairObj is disposed before the list is emptied. For example, a list of
		// three entries makes three Dispose calls and ends with Count 0.
		if (this.value_exts != null && this.value_exts.Count > 0) 
		{
			for (int i = 0; i < this.value_exts.Count; ++i) 
			{
				var value = this.value_exts[i];
				value.Dispose();
			}

			this.value_exts.Clear();
		}

		// If the slot already holds a list, that list is cleared in place instead of being
		// replaced by value_exts.
		if (field.object_value == null) 
		{
			field.object_value = value_exts;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list [3];
		field.field_type = 108;
		field.field_type_name = "ProtoItem";
		// Same handling for gift items: each ProtoItem is disposed before the list is cleared.
		if (this.gift_items != null && this.gift_items.Count > 0) 
		{
			for (int i = 0; i < this.gift_items.Count; ++i) 
			{
				var value = this.gift_items[i];
				value.Dispose();
			}

			this.gift_items.Clear();
		}

		if (field.object_value == null) 
		{
			field.object_value = gift_items;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
		field = m_field_list [4];
		field.field_type = 7;
		field.string_value = string.Empty;
		gift_name = string.Empty;
		field = m_field_list [5];
		field.field_type = 7;
		field.string_value = string.Empty;
		gift_desc = string.Empty;
		field = m_field_list [6];
		field.field_type = 1;
		field.int32_value = 0;
		use_times = 0;
		field = m_field_list [7];
		field.field_type = 1;
		field.int32_value = 0;
		left_use_times = 0;
		field = m_field_list [8];
		field.field_type = 1;
		field.int32_value = 0;
		icon_id = 0;
		field = m_field_list [9];
		field.field_type = 101;
		// font_color holds plain integers, so it is only cleared, with no Dispose for each entry.
		font_color.Clear();
		if (field.object_value == null) 
		{
			field.object_value = font_color;
		} 
		else 
		{
			(field.object_value as System.Collections.IList).Clear();
		}
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoMediaGiftDef>("ProtoMediaGiftDef", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = gift_sort;
		m_field_list[1].int32_value = gift_type;
		m_field_list[2].object_value = value_exts;
		m_field_list[3].object_value = gift_items;
		m_field_list[4].string_value = gift_name;
		m_field_list[5].string_value = gift_desc;
		m_field_list[6].int32_value = use_times;
		m_field_list[7].int32_value = left_use_times;
		m_field_list[8].int32_value = icon_id;
		m_field_list[9].object_value = font_color;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		System.Collections.IList list = null;
		field = m_field_list[0];
		gift_sort = field.int32_value;
		field = m_field_list[1];
		gift_type = field.int32_value;
		field = m_field_list[2];
		// The entries are added to value_exts one by one, cast with as, so an entry of the wrong
		// type is added as null. The slot's list is then cleared and the slot set to null, while
		// value_exts keeps its own list object rather than taking the slot's.
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i) 
			{
				this.value_exts.Add(list[i] as ProtoPairObj);
			}

			list.Clear();
		}

		field = m_field_list[3];
		list = field.object_value as System.Collections.IList;
		field.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; ++i) 
			{
				this.gift_items.Add(list[i] as ProtoItem);
			}

			list.Clear();
		}

		field = m_field_list[4];
		gift_name = field.string_value;
		field = m_field_list[5];
		gift_desc = field.string_value;
		field = m_field_list[6];
		use_times = field.int32_value;
		field = m_field_list[7];
		left_use_times = field.int32_value;
		field = m_field_list[8];
		icon_id = field.int32_value;
		field = m_field_list[9];
		// Unlike the message lists, font_color is replaced by the slot's list object itself, or by
		// null if that object is not a List<int>.
		font_color = field.object_value as System.Collections.Generic.List<int>;
		field.object_value = null;
	}

	public ProtoMediaGiftDef() 
	{
		m_field_size = 10;
		init_fields();
		reset();
	}

	public int gift_sort; //礼品分类	必填
	public int gift_type; //礼品类型	必填
	public System.Collections.Generic.List<Proto.ProtoPairObj> value_exts = new System.Collections.Generic.List<Proto.ProtoPairObj>();//扩展用

	public System.Collections.Generic.List<Proto.ProtoItem> gift_items = new System.Collections.Generic.List<Proto.ProtoItem>();
	public string gift_name = string.Empty; //礼品名	必填
	public string gift_desc = string.Empty; //描述	必填
	public int use_times;	//已赠送次数	必填
	public int left_use_times;	//剩余赠送次数	必填
	public int icon_id;	//图标id	必填
	public System.Collections.Generic.List<int> font_color = new System.Collections.Generic.List<int>(); //颜色	必填
}
}

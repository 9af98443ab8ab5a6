/*
 * Defines pooled message types that copy their public fields to and from an indexed list of
 * ProtoField slots. Each constructor sets m_field_size, calls init_fields and then reset.
 * Serialize copies every public field into its slot by index and calls serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies each slot back into its public
 * field. Dispose hands the instance back to ProtoFactory under its type-name string, and reset
 * disposes pooled children held in message lists, so an object must not be used after either call.
 */
namespace Proto
{
	/// <summary>
	/// Four int32 values kept in slots 0 to 3. The slot index, not the field name, ties each value
	/// to its place in the stream, so Serialize, Deserialize and reset must use the same index for
	/// each field.
	/// </summary>
	public class ProtoLTItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int tid;
		public int mid;
		public int finish_num;
		public int need_num;
		/// <summary>
		/// The constructor order matters: m_field_size is set first and matches the four slots that
		/// reset and Serialize index, and reset then writes a type code and a zero default into
		/// every slot before first use.
		/// </summary>
		public ProtoLTItem () : base()
		{
			// Must equal the number of slots used below. reset indexes m_field_list[3], so a
			// smaller count would leave that index without a slot.
			m_field_size = 4U;
			init_fields();
			reset();
		}
		/// <summary>
		/// Puts each slot and its public field back to zero. Type code 1 goes with int32_value
		/// throughout this file.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//tid
			field.field_type = 1UL;
			field.int32_value = 0;
			this.tid = 0;
			field = m_field_list[1];	//mid
			field.field_type = 1UL;
			field.int32_value = 0;
			this.mid = 0;
			field = m_field_list[2];	//finish_num
			field.field_type = 1UL;
			field.int32_value = 0;
			this.finish_num = 0;
			field = m_field_list[3];	//need_num
			field.field_type = 1UL;
			field.int32_value = 0;
			this.need_num = 0;
		}
		
		/// <summary>
		/// Hides the base Dispose with new, so which method runs depends on the static type of the
		/// reference. A call through IDisposable maps to this method, because the class re-lists
		/// the interface. The string must match the name this type is created under in
		/// ProtoFactory.
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLTItem>("ProtoLTItem", this);
		}
		/// <summary>
		/// Slots hold the values that serialize_stream writes, so public fields changed after this
		/// call are not sent until Serialize runs again.
		/// </summary>
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = tid;
			m_field_list[1].int32_value = mid;
			m_field_list[2].int32_value = finish_num;
			m_field_list[3].int32_value = need_num;
			serialize_stream(stream);
		}
		/// <summary>
		/// reset runs before reading, so any slot that unserialize_stream leaves alone keeps zero
		/// instead of a value from an earlier message.
		/// </summary>
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			tid =(field.int32_value);
			field = m_field_list[1];
			mid =(field.int32_value);
			field = m_field_list[2];
			finish_num =(field.int32_value);
			field = m_field_list[3];
			need_num =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Mixes scalar slots with a repeated PRewardItem slot (type code 108 plus an element type
	/// name) and a repeated int slot (code 101). The list slots hold list objects, not copies of
	/// their values.
	/// </summary>
	public class PActTypeItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Field initializers run before the base constructor, so this list already exists when
		/// reset binds it to slot 0.
		/// </summary>
		public global::System.Collections.Generic.List<PRewardItem> reward_info = new global::System.Collections.Generic.List<PRewardItem>();
		public long sub_value;
		public long second_sub;
		public int update_tick;
		public int act_index;
		public int first_type;
		public int second_type;
		public int reward_count;
		public string title =string.Empty ;
		public string content =string.Empty ;
		public long start_tick;
		public long stop_tick;
		public global::System.Collections.Generic.List<int> agent = new global::System.Collections.Generic.List<int>();
		public int priority;
		/// <summary>
		/// Declared ulong and paired with type code 4 and uint64_value. The times field of
		/// PRewardItem is instead an int on code 1.
		/// </summary>
		public ulong times;
		public PActTypeItem () : base()
		{
			m_field_size = 15U;
			init_fields();
			reset();
		}
		/// <summary>
		/// For a message list, every element is disposed back to the pool before the list is
		/// cleared. For example, two PRewardItem entries are each recycled and Count ends at 0, so
		/// a caller must not keep references to elements across reset.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//reward_info
			field.field_type = 108UL;
			field.field_type_name = "PRewardItem";
			// The null check keeps reset from throwing on a list that Deserialize set to null. An
			// empty list skips the loop.
			if (reward_info != null && reward_info.Count > 0)
			{
				 for (int i = 0; i < reward_info.Count; i++)
				{
					reward_info[i].Dispose();
				}
				reward_info.Clear();
			}
			// After Deserialize the slot is null, so this binds the slot back to reward_info.
			// After Serialize the slot already holds reward_info, so the else branch only clears a
			// list that is already empty.
			if (field.object_value == null)
			{
				field.object_value = reward_info;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[1];	//sub_value
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.sub_value = 0L;
			field = m_field_list[2];	//second_sub
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.second_sub = 0L;
			field = m_field_list[3];	//update_tick
			field.field_type = 1UL;
			field.int32_value = 0;
			this.update_tick = 0;
			field = m_field_list[4];	//act_index
			field.field_type = 1UL;
			field.int32_value = 0;
			this.act_index = 0;
			field = m_field_list[5];	//first_type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.first_type = 0;
			field = m_field_list[6];	//second_type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.second_type = 0;
			field = m_field_list[7];	//reward_count
			field.field_type = 1UL;
			field.int32_value = 0;
			this.reward_count = 0;
			field = m_field_list[8];	//title
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.title = string.Empty;
			field = m_field_list[9];	//content
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.content = string.Empty;
			field = m_field_list[10];	//start_tick
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.start_tick = 0L;
			field = m_field_list[11];	//stop_tick
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.stop_tick = 0L;
			field = m_field_list[12];	//agent
			field.field_type = 101UL;
			// Plain ints need no disposing, so the list is only cleared before it is bound to slot
			// 12 or the slot's list is cleared.
			agent.Clear();
			if (field.object_value == null)
			{
				field.object_value = agent;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[13];	//priority
			field.field_type = 1UL;
			field.int32_value = 0;
			this.priority = 0;
			field = m_field_list[14];	//times
			field.field_type = 4UL;
			field.uint64_value = 0UL;
			this.times = 0UL;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PActTypeItem>("PActTypeItem", this);
		}
		/// <summary>
		/// List slots receive the live list objects: serialize_stream reads reward_info and agent
		/// as they stand at the time of the call.
		/// </summary>
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].object_value = reward_info;
			m_field_list[1].int64_value = sub_value;
			m_field_list[2].int64_value = second_sub;
			m_field_list[3].int32_value = update_tick;
			m_field_list[4].int32_value = act_index;
			m_field_list[5].int32_value = first_type;
			m_field_list[6].int32_value = second_type;
			m_field_list[7].int32_value = reward_count;
			m_field_list[8].string_value = title;
			m_field_list[9].string_value = content;
			m_field_list[10].int64_value = start_tick;
			m_field_list[11].int64_value = stop_tick;
			m_field_list[12].object_value = agent;
			m_field_list[13].int32_value = priority;
			m_field_list[14].uint64_value = times;
			serialize_stream(stream);
		}
		/// <summary>
		/// Message-list slots are drained into the instance's own lists. The plain-int list is
		/// taken over by reference.
		/// </summary>
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			global::System.Collections.IList list = null;
			field = m_field_list[0];
			// unserialize_stream leaves in this slot whatever list it built. The cast yields null
			// if the slot holds no IList, and the copy is then skipped.
			list = field.object_value as global::System.Collections.IList;
			// Clearing the slot detaches the stream's list, so the next reset binds slot 0 back to
			// reward_info instead of clearing the stream's list.
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					// Elements move by reference. With a source list of three PRewardItem,
					// reward_info gains those same three objects and the source is cleared to 0
					// below.
					reward_info.Add(list[i] as PRewardItem);
				}
				// Clearing the source list leaves the three elements owned only by reward_info,
				// which the next reset disposes.
				list.Clear();
			}
			field = m_field_list[1];
			sub_value =(field.int64_value);
			field = m_field_list[2];
			second_sub =(field.int64_value);
			field = m_field_list[3];
			update_tick =(field.int32_value);
			field = m_field_list[4];
			act_index =(field.int32_value);
			field = m_field_list[5];
			first_type =(field.int32_value);
			field = m_field_list[6];
			second_type =(field.int32_value);
			field = m_field_list[7];
			reward_count =(field.int32_value);
			field = m_field_list[8];
			title =(field.string_value);
			field = m_field_list[9];
			content =(field.string_value);
			field = m_field_list[10];
			start_tick =(field.int64_value);
			field = m_field_list[11];
			stop_tick =(field.int64_value);
			field = m_field_list[12];
			// agent is replaced by the list found in slot 12, not filled from it. The earlier
			// agent list object is dropped.
			agent = (field.object_value as global::System.Collections.Generic.List<int>); 
			field.object_value = null;
			field = m_field_list[13];
			priority =(field.int32_value);
			field = m_field_list[14];
			times =(field.uint64_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds three message lists (ProtoItem, ProtoPairLongString, ProtoPairLong), one long list
	/// (code 102) and scalar fields. Each message list follows the same reset, dispose and copy
	/// pattern as reward_info in PActTypeItem.
	/// </summary>
	public class PRewardItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public string content =string.Empty ;
		public global::System.Collections.Generic.List<ProtoItem> reward_set = new global::System.Collections.Generic.List<ProtoItem>();
		public int draw_flag;
		public int index;
		public global::System.Collections.Generic.List<long> cond = new global::System.Collections.Generic.List<long>();
		public int arrive;
		public int drawed;
		public global::System.Collections.Generic.List<ProtoPairLongString> role_id_name = new global::System.Collections.Generic.List<ProtoPairLongString>();
		public int brocast;
		public int times;
		public global::System.Collections.Generic.List<ProtoPairLong> sub_map = new global::System.Collections.Generic.List<ProtoPairLong>();
		/// <summary>
		/// Eleven slots: content at 0, then reward_set, draw_flag, index, cond, arrive, drawed,
		/// role_id_name, brocast, times and sub_map at 10.
		/// </summary>
		public PRewardItem () : base()
		{
			m_field_size = 11U;
			init_fields();
			reset();
		}
		/// <summary>
		/// Slots 1, 7 and 10 dispose every pooled element. Slot 4 holds longs and is only cleared.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//content
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.content = string.Empty;
			field = m_field_list[1];	//reward_set
			field.field_type = 108UL;
			field.field_type_name = "ProtoItem";
			// Each reward_set entry goes back to the pool before Clear, and the same happens later
			// for role_id_name and sub_map.
			if (reward_set != null && reward_set.Count > 0)
			{
				 for (int i = 0; i < reward_set.Count; i++)
				{
					reward_set[i].Dispose();
				}
				reward_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = reward_set;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[2];	//draw_flag
			field.field_type = 1UL;
			field.int32_value = 0;
			this.draw_flag = 0;
			field = m_field_list[3];	//index
			field.field_type = 1UL;
			field.int32_value = 0;
			this.index = 0;
			field = m_field_list[4];	//cond
			field.field_type = 102UL;
			// Long values need no disposing, so clearing is enough. The slot is then bound to
			// cond, or the list it already holds is cleared.
			cond.Clear();
			if (field.object_value == null)
			{
				field.object_value = cond;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[5];	//arrive
			field.field_type = 1UL;
			field.int32_value = 0;
			this.arrive = 0;
			field = m_field_list[6];	//drawed
			field.field_type = 1UL;
			field.int32_value = 0;
			this.drawed = 0;
			field = m_field_list[7];	//role_id_name
			field.field_type = 108UL;
			field.field_type_name = "ProtoPairLongString";
			if (role_id_name != null && role_id_name.Count > 0)
			{
				 for (int i = 0; i < role_id_name.Count; i++)
				{
					role_id_name[i].Dispose();
				}
				role_id_name.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = role_id_name;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[8];	//brocast
			field.field_type = 1UL;
			field.int32_value = 0;
			this.brocast = 0;
			field = m_field_list[9];	//times
			field.field_type = 1UL;
			field.int32_value = 0;
			this.times = 0;
			field = m_field_list[10];	//sub_map
			field.field_type = 108UL;
			field.field_type_name = "ProtoPairLong";
			if (sub_map != null && sub_map.Count > 0)
			{
				 for (int i = 0; i < sub_map.Count; i++)
				{
					sub_map[i].Dispose();
				}
				sub_map.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = sub_map;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
		}
		
		/// <summary>
		/// Recycles only this object. The pooled elements in its lists are released when reset
		/// runs, not here.
		/// </summary>
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PRewardItem>("PRewardItem", this);
		}
		/// <summary>
		/// Four slots receive list references and the rest receive values, in the index order that
		/// reset sets up.
		/// </summary>
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].string_value = content;
			m_field_list[1].object_value = reward_set;
			m_field_list[2].int32_value = draw_flag;
			m_field_list[3].int32_value = index;
			m_field_list[4].object_value = cond;
			m_field_list[5].int32_value = arrive;
			m_field_list[6].int32_value = drawed;
			m_field_list[7].object_value = role_id_name;
			m_field_list[8].int32_value = brocast;
			m_field_list[9].int32_value = times;
			m_field_list[10].object_value = sub_map;
			serialize_stream(stream);
		}
		/// <summary>
		/// Three message lists are drained into the instance's own lists. cond is replaced by
		/// reference, like agent in PActTypeItem.
		/// </summary>
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			global::System.Collections.IList list = null;
			field = m_field_list[0];
			content =(field.string_value);
			field = m_field_list[1];
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					reward_set.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[2];
			draw_flag =(field.int32_value);
			field = m_field_list[3];
			index =(field.int32_value);
			field = m_field_list[4];
			// cond becomes the stream's List<long> object itself, and the slot is cleared so the
			// next reset binds it again.
			cond = (field.object_value as global::System.Collections.Generic.List<long>); 
			field.object_value = null;
			field = m_field_list[5];
			arrive =(field.int32_value);
			field = m_field_list[6];
			drawed =(field.int32_value);
			field = m_field_list[7];
			// The same list variable is reused for each message-list slot. Each slot is nulled
			// before its elements are copied, so no slot keeps a list that reward_set,
			// role_id_name or sub_map now share elements with.
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					role_id_name.Add(list[i] as ProtoPairLongString);
				}
				list.Clear();
			}
			field = m_field_list[8];
			brocast =(field.int32_value);
			field = m_field_list[9];
			times =(field.int32_value);
			field = m_field_list[10];
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					sub_map.Add(list[i] as ProtoPairLong);
				}
				list.Clear();
			}
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Four int32 values in slots 0 to 3, in the order tid, mid, need, finish. Changing that order
	/// changes which value lands in which slot.
	/// </summary>
	public class PLvTaskItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int tid;
		public int mid;
		public int need;
		public int finish;
		public PLvTaskItem () : base()
		{
			m_field_size = 4U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//tid
			field.field_type = 1UL;
			field.int32_value = 0;
			this.tid = 0;
			field = m_field_list[1];	//mid
			field.field_type = 1UL;
			field.int32_value = 0;
			this.mid = 0;
			field = m_field_list[2];	//need
			field.field_type = 1UL;
			field.int32_value = 0;
			this.need = 0;
			field = m_field_list[3];	//finish
			field.field_type = 1UL;
			field.int32_value = 0;
			this.finish = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<PLvTaskItem>("PLvTaskItem", this);
		}
		/// <summary>
		/// Slot order is tid, mid, need, finish. ProtoLTItem uses the same types but places
		/// finish_num before need_num.
		/// </summary>
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = tid;
			m_field_list[1].int32_value = mid;
			m_field_list[2].int32_value = need;
			m_field_list[3].int32_value = finish;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			tid =(field.int32_value);
			field = m_field_list[1];
			mid =(field.int32_value);
			field = m_field_list[2];
			need =(field.int32_value);
			field = m_field_list[3];
			finish =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// One int64 (code 2), one string (code 7) and three int32 values. reset sets the string to
	/// string.Empty, not null.
	/// </summary>
	public class ProtoGateRole : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public long role_id;
		public string name =string.Empty ;
		public int level;
		public int sex;
		public int career;
		public ProtoGateRole () : base()
		{
			m_field_size = 5U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//role_id
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.role_id = 0L;
			field = m_field_list[1];	//name
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.name = string.Empty;
			field = m_field_list[2];	//level
			field.field_type = 1UL;
			field.int32_value = 0;
			this.level = 0;
			field = m_field_list[3];	//sex
			field.field_type = 1UL;
			field.int32_value = 0;
			this.sex = 0;
			field = m_field_list[4];	//career
			field.field_type = 1UL;
			field.int32_value = 0;
			this.career = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoGateRole>("ProtoGateRole", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = name;
			m_field_list[2].int32_value = level;
			m_field_list[3].int32_value = sex;
			m_field_list[4].int32_value = career;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id =(field.int64_value);
			field = m_field_list[1];
			name =(field.string_value);
			field = m_field_list[2];
			level =(field.int32_value);
			field = m_field_list[3];
			sex =(field.int32_value);
			field = m_field_list[4];
			career =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Three int32 values in slots 0 to 2 with no nested objects, so reset only writes zeros and
	/// Dispose only recycles this instance.
	/// </summary>
	public class ProtoPackageItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int item_id;
		public int item_index;
		public int item_type;
		public ProtoPackageItem () : base()
		{
			m_field_size = 3U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//item_id
			field.field_type = 1UL;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list[1];	//item_index
			field.field_type = 1UL;
			field.int32_value = 0;
			this.item_index = 0;
			field = m_field_list[2];	//item_type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.item_type = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoPackageItem>("ProtoPackageItem", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = item_index;
			m_field_list[2].int32_value = item_type;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id =(field.int32_value);
			field = m_field_list[1];
			item_index =(field.int32_value);
			field = m_field_list[2];
			item_type =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Five int32 slots. reset zeroes all of them, so a zero read after Deserialize can also mean
	/// unserialize_stream did not write that slot.
	/// </summary>
	public class ProtoEquipPolishAttrInfo : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int lock_index;
		public int attr_type;
		public int cur_value;
		public int color;
		public int max_value;
		public ProtoEquipPolishAttrInfo () : base()
		{
			m_field_size = 5U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//lock_index
			field.field_type = 1UL;
			field.int32_value = 0;
			this.lock_index = 0;
			field = m_field_list[1];	//attr_type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.attr_type = 0;
			field = m_field_list[2];	//cur_value
			field.field_type = 1UL;
			field.int32_value = 0;
			this.cur_value = 0;
			field = m_field_list[3];	//color
			field.field_type = 1UL;
			field.int32_value = 0;
			this.color = 0;
			field = m_field_list[4];	//max_value
			field.field_type = 1UL;
			field.int32_value = 0;
			this.max_value = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolishAttrInfo>("ProtoEquipPolishAttrInfo", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = lock_index;
			m_field_list[1].int32_value = attr_type;
			m_field_list[2].int32_value = cur_value;
			m_field_list[3].int32_value = color;
			m_field_list[4].int32_value = max_value;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			lock_index =(field.int32_value);
			field = m_field_list[1];
			attr_type =(field.int32_value);
			field = m_field_list[2];
			cur_value =(field.int32_value);
			field = m_field_list[3];
			color =(field.int32_value);
			field = m_field_list[4];
			max_value =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds a single repeated slot of ProtoEquipPolishAttrInfo. ProtoEquipPolish nests it both as
	/// single values and as a list.
	/// </summary>
	public class ProtoEquipPolishStruct : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public global::System.Collections.Generic.List<ProtoEquipPolishAttrInfo> equip_polish_info = new global::System.Collections.Generic.List<ProtoEquipPolishAttrInfo>();
		public ProtoEquipPolishStruct () : base()
		{
			m_field_size = 1U;
			init_fields();
			reset();
		}
		/// <summary>
		/// Elements are disposed before the list is cleared. When ProtoEquipPolish resets a nested
		/// instance of this type, that disposes its elements as well.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//equip_polish_info
			field.field_type = 108UL;
			field.field_type_name = "ProtoEquipPolishAttrInfo";
			if (equip_polish_info != null && equip_polish_info.Count > 0)
			{
				 for (int i = 0; i < equip_polish_info.Count; i++)
				{
					equip_polish_info[i].Dispose();
				}
				equip_polish_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = equip_polish_info;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolishStruct>("ProtoEquipPolishStruct", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].object_value = equip_polish_info;
			serialize_stream(stream);
		}
		/// <summary>
		/// The slot's list is drained into equip_polish_info and the slot is set to null. A later
		/// reset binds it again.
		/// </summary>
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			global::System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					equip_polish_info.Add(list[i] as ProtoEquipPolishAttrInfo);
				}
				list.Clear();
			}
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds two single nested ProtoEquipPolishStruct values (type code 8), a list of them (code
	/// 108) and an int32. Nested single messages are reset in place by reset but replaced by
	/// Deserialize.
	/// </summary>
	public class ProtoEquipPolish : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		/// <summary>
		/// Both nested structs are taken from ProtoFactory when the fields are initialized, before
		/// the constructor body runs, so reset finds them non-null the first time.
		/// </summary>
		public global::Proto.ProtoEquipPolishStruct cur_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as global::Proto.ProtoEquipPolishStruct;
		public global::Proto.ProtoEquipPolishStruct single_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as global::Proto.ProtoEquipPolishStruct;
		public global::System.Collections.Generic.List<ProtoEquipPolishStruct> batch_polish_info = new global::System.Collections.Generic.List<ProtoEquipPolishStruct>();
		public int process_value;
		public ProtoEquipPolish () : base()
		{
			m_field_size = 4U;
			init_fields();
			reset();
		}
		/// <summary>
		/// Nested single slots always get the current object reference, unlike list slots, which
		/// are bound only when empty.
		/// </summary>
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//cur_polish_info
			field.field_type = 8UL;
			field.field_type_name = "ProtoEquipPolishStruct";
			// An existing nested struct is reset in place, which also disposes its own polish
			// entries. If Deserialize left it null, a fresh one is taken from ProtoFactory.
			if (cur_polish_info != null)
			{
				cur_polish_info.reset();
			}
			else
			{
				cur_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as global::Proto.ProtoEquipPolishStruct;
			}
			// The slot is set to cur_polish_info on every reset, since Deserialize leaves the slot
			// null.
			field.object_value = cur_polish_info;
			field = m_field_list[1];	//single_polish_info
			field.field_type = 8UL;
			field.field_type_name = "ProtoEquipPolishStruct";
			if (single_polish_info != null)
			{
				single_polish_info.reset();
			}
			else
			{
				single_polish_info = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as global::Proto.ProtoEquipPolishStruct;
			}
			field.object_value = single_polish_info;
			field = m_field_list[2];	//batch_polish_info
			field.field_type = 108UL;
			field.field_type_name = "ProtoEquipPolishStruct";
			// Each batch struct goes back to the pool. When a struct is later recycled by
			// ProtoFactory, its own elements are released only if its reset runs.
			if (batch_polish_info != null && batch_polish_info.Count > 0)
			{
				 for (int i = 0; i < batch_polish_info.Count; i++)
				{
					batch_polish_info[i].Dispose();
				}
				batch_polish_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = batch_polish_info;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[3];	//process_value
			field.field_type = 1UL;
			field.int32_value = 0;
			this.process_value = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoEquipPolish>("ProtoEquipPolish", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].object_value = cur_polish_info;
			m_field_list[1].object_value = single_polish_info;
			m_field_list[2].object_value = batch_polish_info;
			m_field_list[3].int32_value = process_value;
			serialize_stream(stream);
		}
		/// <summary>
		/// Nested singles are swapped for the objects that unserialize_stream placed in the slots.
		/// The list slot is drained as in the other types.
		/// </summary>
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			global::System.Collections.IList list = null;
			field = m_field_list[0];
			// The struct that reset just prepared is returned to the pool, because the stream's
			// object replaces it below.
			if (cur_polish_info != null)
			{
				cur_polish_info.Dispose();
			}
			// The cast yields null if the slot holds no ProtoEquipPolishStruct. The next reset
			// then creates a new one from ProtoFactory.
			cur_polish_info = (field.object_value as global::Proto.ProtoEquipPolishStruct); 
			field.object_value = null;
			field = m_field_list[1];
			if (single_polish_info != null)
			{
				single_polish_info.Dispose();
			}
			single_polish_info = (field.object_value as global::Proto.ProtoEquipPolishStruct); 
			field.object_value = null;
			// Slot 2 is read into list and then cleared. Its structs are moved by reference into
			// batch_polish_info.
			field = m_field_list[2];
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					batch_polish_info.Add(list[i] as ProtoEquipPolishStruct);
				}
				list.Clear();
			}
			field = m_field_list[3];
			process_value =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// A pooled ProtoItem list plus two int32 values. item_list entries are disposed on every
	/// reset, including the one at the start of Deserialize.
	/// </summary>
	public class ProtoVipGift : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public global::System.Collections.Generic.List<ProtoItem> item_list = new global::System.Collections.Generic.List<ProtoItem>();
		public int vip_type;
		public int isHasGift;
		public ProtoVipGift () : base()
		{
			m_field_size = 3U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//item_list
			field.field_type = 108UL;
			field.field_type_name = "ProtoItem";
			if (item_list != null && item_list.Count > 0)
			{
				 for (int i = 0; i < item_list.Count; i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else  ((global::System.Collections.IList)field.object_value).Clear();
			field = m_field_list[1];	//vip_type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.vip_type = 0;
			field = m_field_list[2];	//isHasGift
			field.field_type = 1UL;
			field.int32_value = 0;
			this.isHasGift = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoVipGift>("ProtoVipGift", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].object_value = item_list;
			m_field_list[1].int32_value = vip_type;
			m_field_list[2].int32_value = isHasGift;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			global::System.Collections.IList list = null;
			field = m_field_list[0];
			list = field.object_value as global::System.Collections.IList;
			field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					item_list.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[1];
			vip_type =(field.int32_value);
			field = m_field_list[2];
			isHasGift =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Mixes int32 slots with a single nested ProtoMoney in slot 3, which is reset in place and
	/// replaced on Deserialize like the structs in ProtoEquipPolish.
	/// </summary>
	public class ProtoTrialTask : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int task_id;
		public int status;
		public int award_exp;
		/// <summary>
		/// Taken from ProtoFactory at field initialization, so reset normally calls money.reset()
		/// instead of creating a new instance.
		/// </summary>
		public global::Proto.ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as global::Proto.ProtoMoney;
		public int value;
		public int final_value;
		public ProtoTrialTask () : base()
		{
			m_field_size = 6U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//task_id
			field.field_type = 1UL;
			field.int32_value = 0;
			this.task_id = 0;
			field = m_field_list[1];	//status
			field.field_type = 1UL;
			field.int32_value = 0;
			this.status = 0;
			field = m_field_list[2];	//award_exp
			field.field_type = 1UL;
			field.int32_value = 0;
			this.award_exp = 0;
			field = m_field_list[3];	//money
			field.field_type = 8UL;
			field.field_type_name = "ProtoMoney";
			// Reuses the existing ProtoMoney when there is one. Only a null left by Deserialize
			// leads to a new instance from the factory.
			if (money != null)
			{
				money.reset();
			}
			else
			{
				money = ProtoFactory.Instance().create_instance("ProtoMoney") as global::Proto.ProtoMoney;
			}
			field.object_value = money;
			field = m_field_list[4];	//value
			field.field_type = 1UL;
			field.int32_value = 0;
			this.value = 0;
			field = m_field_list[5];	//final_value
			field.field_type = 1UL;
			field.int32_value = 0;
			this.final_value = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoTrialTask>("ProtoTrialTask", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = task_id;
			m_field_list[1].int32_value = status;
			m_field_list[2].int32_value = award_exp;
			m_field_list[3].object_value = money;
			m_field_list[4].int32_value = value;
			m_field_list[5].int32_value = final_value;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			task_id =(field.int32_value);
			field = m_field_list[1];
			status =(field.int32_value);
			field = m_field_list[2];
			award_exp =(field.int32_value);
			field = m_field_list[3];
			// The ProtoMoney prepared by reset is disposed, and money then takes the instance from
			// the stream. The slot is nulled so reset rebinds it next time.
			if (money != null)
			{
				money.Dispose();
			}
			money = (field.object_value as global::Proto.ProtoMoney); 
			field.object_value = null;
			field = m_field_list[4];
			value =(field.int32_value);
			field = m_field_list[5];
			final_value =(field.int32_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Two int64/string pairs in slots 0 to 3. Both strings reset to string.Empty.
	/// </summary>
	public class ProtoWeddingIcon : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public long wedding_req_id;
		public string wedding_req_name =string.Empty ;
		public long wedding_partner_id;
		public string wedding_partner_name =string.Empty ;
		public ProtoWeddingIcon () : base()
		{
			m_field_size = 4U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//wedding_req_id
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.wedding_req_id = 0L;
			field = m_field_list[1];	//wedding_req_name
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.wedding_req_name = string.Empty;
			field = m_field_list[2];	//wedding_partner_id
			field.field_type = 2UL;
			field.int64_value = 0L;
			this.wedding_partner_id = 0L;
			field = m_field_list[3];	//wedding_partner_name
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.wedding_partner_name = string.Empty;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoWeddingIcon>("ProtoWeddingIcon", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = wedding_req_id;
			m_field_list[1].string_value = wedding_req_name;
			m_field_list[2].int64_value = wedding_partner_id;
			m_field_list[3].string_value = wedding_partner_name;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			wedding_req_id =(field.int64_value);
			field = m_field_list[1];
			wedding_req_name =(field.string_value);
			field = m_field_list[2];
			wedding_partner_id =(field.int64_value);
			field = m_field_list[3];
			wedding_partner_name =(field.string_value);
		}
	}
}
namespace Proto
{
	/// <summary>
	/// Holds a byte array slot (code 9) among int32 and string slots. The array is passed by
	/// reference in both directions.
	/// </summary>
	public class ProtoShoutItem : ProtoMessage ,global::System.IDisposable,IObjectInPool
	{
		public int item_id;
		public string item_name =string.Empty ;
		public int type;
		/// <summary>
		/// Starts null and is reset to null, so code reading msg must allow for a missing array.
		/// </summary>
		public byte[] msg;
		public int color;
		public int item_num;
		public ProtoShoutItem () : base()
		{
			m_field_size = 6U;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];	//item_id
			field.field_type = 1UL;
			field.int32_value = 0;
			this.item_id = 0;
			field = m_field_list[1];	//item_name
			field.field_type = 7UL;
			field.string_value = string.Empty;
			this.item_name = string.Empty;
			field = m_field_list[2];	//type
			field.field_type = 1UL;
			field.int32_value = 0;
			this.type = 0;
			field = m_field_list[3];	//msg
			field.field_type = 9UL;
			// The byte slot is set to null rather than an empty array, matching msg.
			field.object_value = null;
			this.msg = null;
			field = m_field_list[4];	//color
			field.field_type = 1UL;
			field.int32_value = 0;
			this.color = 0;
			field = m_field_list[5];	//item_num
			field.field_type = 1UL;
			field.int32_value = 0;
			this.item_num = 0;
		}
		
		public new void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoShoutItem>("ProtoShoutItem", this);
		}
		public override void Serialize(global::Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].string_value = item_name;
			m_field_list[2].int32_value = type;
			m_field_list[3].object_value = msg;
			m_field_list[4].int32_value = color;
			m_field_list[5].int32_value = item_num;
			serialize_stream(stream);
		}
		public override	void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id =(field.int32_value);
			field = m_field_list[1];
			item_name =(field.string_value);
			field = m_field_list[2];
			type =(field.int32_value);
			field = m_field_list[3];
			// msg takes the array from the slot, or null if the slot holds no byte[]. The slot is
			// then cleared so no later Serialize or reset sees the stream's array through it.
			msg =(field.object_value as byte[]); 
			field.object_value = null;
			field = m_field_list[4];
			color =(field.int32_value);
			field = m_field_list[5];
			item_num =(field.int32_value);
		}
	}
}

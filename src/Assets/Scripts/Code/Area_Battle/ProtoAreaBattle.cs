/*
 * Describes one role in an area battle listing, eleven values from id and name to career, and
 * converts them between public fields and eleven m_field_list slots. The constructor sets the slot
 * count, calls init_fields and then reset. Serialize copies the fields into the slots before
 * serialize_stream. Deserialize clears everything with reset, calls unserialize_stream and copies
 * the slots back. Dispose passes the instance to ProtoFactory.recycle_instance for reuse.
 */
using System;

namespace Proto
{
public class ProtoAreaRole : ProtoMessage, IDisposable, IObjectInPool
{
	/// <summary>
	/// Slot 0 holds the 64-bit id and slot 1 the name string; slots 2 to 10 are all 32-bit values.
	/// Each slot gets its type code and a zero or empty value, and its public field is cleared to
	/// match.
	/// </summary>
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 2;
		field.int64_value = 0;
		id = 0;
		field = m_field_list [1];
		field.field_type = 7;
		field.string_value = string.Empty;
		name = string.Empty;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		rank = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		sex = 0;
		field = m_field_list [5];
		field.field_type = 1;
		field.int32_value = 0;
		weapon = 0;
		field = m_field_list [6];
		field.field_type = 1;
		field.int32_value = 0;
		clothes = 0;
		field = m_field_list [7];
		field.field_type = 1;
		field.int32_value = 0;
		fashion_weapon = 0;
		field = m_field_list [8];
		field.field_type = 1;
		field.int32_value = 0;
		fashion_clothes = 0;
		field = m_field_list [9];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		field = m_field_list [10];
		field.field_type = 1;
		field.int32_value = 0;
		career = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoAreaRole>("ProtoAreaRole", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int64_value = id;
		m_field_list[1].string_value = name;
		m_field_list[2].int32_value = rank;
		m_field_list[3].int32_value = force;
		m_field_list[4].int32_value = sex;
		m_field_list[5].int32_value = weapon;
		m_field_list[6].int32_value = clothes;
		m_field_list[7].int32_value = fashion_weapon;
		m_field_list[8].int32_value = fashion_clothes;
		m_field_list[9].int32_value = level;
		m_field_list[10].int32_value = career;
		serialize_stream( stream );
	}

	/// <summary>
	/// The slot order differs from the field declaration order below: name is slot 1 and rank is
	/// slot 2. The index, not the position of the declaration, decides where each value travels.
	/// </summary>
	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		id = field.int64_value;
		field = m_field_list[1];
		name = field.string_value;
		field = m_field_list[2];
		rank = field.int32_value;
		field = m_field_list[3];
		force = field.int32_value;
		field = m_field_list[4];
		sex = field.int32_value;
		field = m_field_list[5];
		weapon = field.int32_value;
		field = m_field_list[6];
		clothes = field.int32_value;
		field = m_field_list[7];
		fashion_weapon = field.int32_value;
		field = m_field_list[8];
		fashion_clothes = field.int32_value;
		field = m_field_list[9];
		level = field.int32_value;
		field = m_field_list[10];
		career = field.int32_value;
	}

	/// <summary>
	/// The slot count is set to 11 before init_fields is called. reset runs only afterwards because
	/// it indexes slots 0 to 10.
	/// </summary>
	public ProtoAreaRole() 
	{
		m_field_size = 11;
		init_fields();
		reset();
	}

	public long id; //玩家id 必填
	public int rank;	//玩家排名 必填
	public string name = string.Empty; //名字	必填
	public int force;	//阵营	必填
	public int sex; //性别	必填
	public int weapon;	//武器	必填
	public int clothes; //衣服	必填
	public int fashion_weapon;	//时装武器	必填
	public int fashion_clothes;	//时装衣服	必填
	public int level;	//等级	必选
	public int career;	//职业	必填
}
}

/*
 * Carries a role summary: a 64-bit role_id in slot 0, the role_name string in slot 1, then force,
 * level and career as 32-bit values in slots 2 to 4. Serialize copies the fields into those slots
 * before serialize_stream. Deserialize resets, calls unserialize_stream and copies the slots back.
 * Instances are pooled through ProtoFactory, and Dispose recycles the object rather than freeing
 * it.
 */
using System;

namespace Proto
{
public class ProtoRpmRoleInfo : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 2;
		field.int64_value = 0;
		role_id = 0;
		field = m_field_list [1];
		field.field_type = 7;
		field.string_value = string.Empty;
		role_name = string.Empty;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		force = 0;
		field = m_field_list [3];
		field.field_type = 1;
		field.int32_value = 0;
		level = 0;
		field = m_field_list [4];
		field.field_type = 1;
		field.int32_value = 0;
		career = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoRpmRoleInfo>("ProtoRpmRoleInfo", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		m_field_list[2].int32_value = force;
		m_field_list[3].int32_value = level;
		m_field_list[4].int32_value = career;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		role_id = field.int64_value;
		field = m_field_list[1];
		role_name = field.string_value;
		field = m_field_list[2];
		force = field.int32_value;
		field = m_field_list[3];
		level = field.int32_value;
		field = m_field_list[4];
		career = field.int32_value;
	}

	/// <summary>
	/// Five slots are set before init_fields. reset zeroes them and must come after init_fields,
	/// since it indexes slots 0 to 4.
	/// </summary>
	public ProtoRpmRoleInfo() 
	{
		m_field_size = 5;
		init_fields();
		reset();
	}

	public long role_id; //角色id 必填
	public string role_name = string.Empty; //角色名字 必填
	public int force;	//角色阵营 必填
	public int level;	//角色等级 必填
	public int career;	//角色职业 必填
}
}

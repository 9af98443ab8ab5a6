/*
 * Carries one boss's state: scalar values such as sort, instance id, birth time, floor and scene,
 * plus two nested messages, the aimed role and the birth point. Its twelve public fields map onto
 * m_field_list slots 0 to 11. Serialize pushes the fields into the slots before serialize_stream,
 * and Deserialize resets, reads, then pulls them back. The nested objects belong to this message,
 * and a read passes the old ones to ProtoFactory.recycle_instance through their Dispose.
 */
using System;

namespace Proto
{
public class ProtoShusanBoss : ProtoMessage, IDisposable, IObjectInPool
{
	public void reset () 
	{
		var field = m_field_list [0];
		field.field_type = 1;
		field.int32_value = 0;
		boss_sort = 0;
		field = m_field_list [1];
		field.field_type = 2;
		field.int64_value = 0;
		boss_id = 0;
		field = m_field_list [2];
		field.field_type = 1;
		field.int32_value = 0;
		born_time = 0;
		field = m_field_list [3];
		field.field_type = 8;
		field.field_type_name = "ProtoRoleInfo";
		// Reuses the existing nested role when there is one. The field initializer creates
		// aim_role before the constructor body runs, so the constructor's reset takes this branch.
		// The factory path is reached only if aim_role has been set to null.
		if (this.aim_role != null) 
		{
			aim_role.reset();
		} 
		else 
		{
			this.aim_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
		}
		// The slot and aim_role now refer to the same object until Deserialize detaches it.
		field.object_value = aim_role;
		field = m_field_list [4];
		field.field_type = 7;
		field.string_value = string.Empty;
		last_role_name = string.Empty;
		field = m_field_list [5];
		field.field_type = 2;
		field.int64_value = 0;
		last_role_id = 0;
		field = m_field_list [6];
		field.field_type = 1;
		field.int32_value = 0;
		floor = 0;
		field = m_field_list [7];
		field.field_type = 1;
		field.int32_value = 0;
		scene_id = 0;
		field = m_field_list [8];
		field.field_type = 8;
		field.field_type_name = "ProtoCoord";
		if (this.born_point != null) 
		{
			born_point.reset();
		} 
		else 
		{
			this.born_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
		}
		field.object_value = born_point;
		field = m_field_list [9];
		field.field_type = 1;
		field.int32_value = 0;
		space_id = 0;
		field = m_field_list [10];
		field.field_type = 1;
		field.int32_value = 0;
		left_times = 0;
		field = m_field_list [11];
		field.field_type = 1;
		field.int32_value = 0;
		is_pack_full = 0;
	}

	public void Dispose () 
	{
		ProtoFactory.Instance().recycle_instance<ProtoShusanBoss>("ProtoShusanBoss", this);
	}

	public override void Serialize( ProtoWriterStream stream ) 
	{
		m_field_list[0].int32_value = boss_sort;
		m_field_list[1].int64_value = boss_id;
		m_field_list[2].int32_value = born_time;
		m_field_list[3].object_value = aim_role;
		m_field_list[4].string_value = last_role_name;
		m_field_list[5].int64_value = last_role_id;
		m_field_list[6].int32_value = floor;
		m_field_list[7].int32_value = scene_id;
		m_field_list[8].object_value = born_point;
		m_field_list[9].int32_value = space_id;
		m_field_list[10].int32_value = left_times;
		m_field_list[11].int32_value = is_pack_full;
		serialize_stream( stream );
	}

	public override void Deserialize( ProtoReaderStream stream ) 
	{
		reset();
		unserialize_stream( stream );
		ProtoField field = null;
		field = m_field_list[0];
		boss_sort = field.int32_value;
		field = m_field_list[1];
		boss_id = field.int64_value;
		field = m_field_list[2];
		born_time = field.int32_value;
		field = m_field_list[3];
		// The previous nested role is disposed before the field is replaced. aim_role then takes
		// whatever object the slot holds, or null if that object is not a ProtoRoleInfo.
		if (aim_role != null) 
		{
			aim_role.Dispose();
		}
		aim_role = field.object_value as Proto.ProtoRoleInfo;
		// With the slot cleared, aim_role is the message's only reference to the role. Serialize
		// puts it back into slot 3 before writing.
		field.object_value = null;
		field = m_field_list[4];
		last_role_name = field.string_value;
		field = m_field_list[5];
		last_role_id = field.int64_value;
		field = m_field_list[6];
		floor = field.int32_value;
		field = m_field_list[7];
		scene_id = field.int32_value;
		field = m_field_list[8];
		// Same swap as for aim_role: the previous born_point is disposed and replaced by the
		// ProtoCoord found in slot 8.
		if (born_point != null) 
		{
			born_point.Dispose();
		}
		born_point = field.object_value as Proto.ProtoCoord;
		field.object_value = null;
		field = m_field_list[9];
		space_id = field.int32_value;
		field = m_field_list[10];
		left_times = field.int32_value;
		field = m_field_list[11];
		is_pack_full = field.int32_value;
	}

	public ProtoShusanBoss() 
	{
		m_field_size = 12;
		init_fields();
		reset();
	}

	public int boss_sort; //BOSS类型 1-40分boss 2-80分boss 3-120分boss	必填
	public long boss_id; //BOSS实例ID 	必填
	public int born_time; //BOSS生成时间	必填
	/// <summary>
	/// Created through the factory at construction, before the constructor's reset runs, so reset
	/// finds it non-null and resets it in place.
	/// </summary>
	public Proto.ProtoRoleInfo aim_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
	public string last_role_name = string.Empty; //最后击杀的玩家名字
	public long last_role_id; //最后击杀的玩家ID
	public int floor;	//层数 必填
	public int scene_id;	//该BOSS出生时的地图ID 必填
	public Proto.ProtoCoord born_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;//boss当前出生的点	必填
	public int space_id;	//BOSS出现的场景实例ID。	必填
	public int left_times;	//boss剩余次数（1或0）	必填
	public int is_pack_full;	//背包是否已满
}
}

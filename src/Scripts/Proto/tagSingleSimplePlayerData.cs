/*
 * Describes one player in five positional slots: a guid, a name, an online flag, a robot-online
 * flag and an offline time. Reset, Serialize and Deserialize must agree on the slot order 0 to 4.
 * Instances are pooled under the class name through Dispose.
 */
using System;

namespace Proto
{
	public class tagSingleSimplePlayerData : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 玩家的guid
		/// </summary>
		public UInt64 playerGuid;
		/// <summary>
		/// 玩家的角色名
		/// </summary>
		public string playerName = string.Empty;
		/// <summary>
		/// 玩家是不是在线
		/// </summary>
		public Boolean isOnline;
		/// <summary>
		/// 玩家是不是在挂机
		/// </summary>
		public Boolean isRobotOnline;
		/// <summary>
		/// 玩家离线时间
		/// </summary>
		public UInt32 offlineTime;

		public tagSingleSimplePlayerData () 
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField pf;
			int index=0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64;
			pf.uint64_value = 0;
			this.playerGuid = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.STRING;
			pf.string_value = string.Empty;
			this.playerName = string.Empty;
			pf=m_field_list[index++];
			// Both flags use BOOLEAN slots stored as int32, and reset sets them to 0.
			pf.field_type=MESSAGE_FIELD_TYPE.BOOLEAN;
			pf.int32_value = 0;
			this.isOnline = false;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.BOOLEAN;
			pf.int32_value = 0;
			this.isRobotOnline = false;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.offlineTime = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleSimplePlayerData",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value=this.playerGuid;
			m_field_list[1].string_value=this.playerName;
			// Flags are written as 1 or 0.
			m_field_list[2].int32_value=this.isOnline ? 1 : 0;
			m_field_list[3].int32_value=this.isRobotOnline ? 1 : 0;
			m_field_list[4].uint32_value=this.offlineTime;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.playerGuid = pf.uint64_value;
			pf=m_field_list[1];
			this.playerName = pf.string_value;
			pf=m_field_list[2];
			// Any nonzero int32 reads back as true. For example, 1 or 5 both give isOnline true,
			// and only 0 gives false.
			this.isOnline = pf.int32_value != 0;
			pf=m_field_list[3];
			this.isRobotOnline = pf.int32_value != 0;
			pf=m_field_list[4];
			// offlineTime is a raw 32-bit value copied unchanged; its unit is not interpreted
			// here.
			this.offlineTime = pf.uint32_value;
		}
	}
}

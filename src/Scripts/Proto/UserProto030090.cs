/*
 * Carries seven values about a proposal target: guid, name, photo id, career, ZZLevel, time and
 * level, each in a fixed slot from 0 to 6. The constructor sets the count to 7, builds the list
 * and resets it. Reset walks the slots with a running index, while Serialize and Deserialize use
 * literal indices. Adding a field therefore means updating the count and all three sequences
 * together.
 */
using System;

namespace Proto
{
	public class UserProto030090 : ProtoMessage, IDisposable, IObjectInPool 
	{
		/// <summary>
		/// 求婚的对象guid
		/// </summary>
		public UInt64 proposeMarriageObjectGuid;
		/// <summary>
		/// 求婚的对象name
		/// </summary>
		public string proposeMarriageObjectName = string.Empty;
		/// <summary>
		/// 求婚对象的PhotoID
		/// </summary>
		public UInt64 proposeMarriageObjectPhotoID;
		/// <summary>
		/// 求婚对象的职业
		/// </summary>
		public UInt32 proposeMarriageObjectCareer;
		/// <summary>
		/// 求婚对象的正邪等级
		/// </summary>
		public UInt32 proposeMarriageObjectZZLevel;
		/// <summary>
		/// 求婚时间
		/// </summary>
		public UInt32 proposeMarriageTime;
		/// <summary>
		/// 等级
		/// </summary>
		public UInt32 proposeMarriageLevel;

		public UserProto030090 () 
		{
			// Must equal the number of slots reset steps through; with seven fields the running
			// index ends at 7.
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField pf;
			int index=0;
			// Slots 0 and 2 are 64-bit, slot 1 is a string and slots 3 to 6 are 32-bit. Serialize
			// and Deserialize use the matching typed member for each slot.
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64;
			pf.uint64_value = 0;
			this.proposeMarriageObjectGuid = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.STRING;
			// The string resets to empty rather than null, on both the slot and the field.
			pf.string_value = string.Empty;
			this.proposeMarriageObjectName = string.Empty;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT64;
			pf.uint64_value = 0;
			this.proposeMarriageObjectPhotoID = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.proposeMarriageObjectCareer = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.proposeMarriageObjectZZLevel = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.proposeMarriageTime = 0;
			pf=m_field_list[index++];
			pf.field_type=MESSAGE_FIELD_TYPE.UINT32;
			pf.uint32_value = 0;
			this.proposeMarriageLevel = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("UserProto030090",this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint64_value=this.proposeMarriageObjectGuid;
			// The name is handed to the slot as a reference. Because strings are immutable,
			// assigning a new name to the field later does not change the slot.
			m_field_list[1].string_value=this.proposeMarriageObjectName;
			m_field_list[2].uint64_value=this.proposeMarriageObjectPhotoID;
			m_field_list[3].uint32_value=this.proposeMarriageObjectCareer;
			m_field_list[4].uint32_value=this.proposeMarriageObjectZZLevel;
			m_field_list[5].uint32_value=this.proposeMarriageTime;
			m_field_list[6].uint32_value=this.proposeMarriageLevel;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// After resetting, the stream fills the slots, and each value is copied back from the
			// same index Serialize wrote it to.
			this.reset ();
			this.unserialize_stream(stream);
			ProtoField pf = null;
			pf=m_field_list[0];
			this.proposeMarriageObjectGuid = pf.uint64_value;
			pf=m_field_list[1];
			this.proposeMarriageObjectName = pf.string_value;
			pf=m_field_list[2];
			this.proposeMarriageObjectPhotoID = pf.uint64_value;
			pf=m_field_list[3];
			this.proposeMarriageObjectCareer = pf.uint32_value;
			pf=m_field_list[4];
			this.proposeMarriageObjectZZLevel = pf.uint32_value;
			pf=m_field_list[5];
			this.proposeMarriageTime = pf.uint32_value;
			pf=m_field_list[6];
			this.proposeMarriageLevel = pf.uint32_value;
		}
	}
}

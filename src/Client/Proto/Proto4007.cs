/*
 * Defines network message classes that move values between public C# fields and the numbered field
 * slots in m_field_list, which the ProtoMessage base holds. Each constructor sets the slot count,
 * builds the slots through init_fields and then calls reset, which gives every used slot its type
 * code and zeroes both the slot and the matching field. Serialize copies the fields into the slots
 * and hands off to serialize_stream. Deserialize resets, lets unserialize_stream fill the slots,
 * then copies them back into the fields. Lists and nested messages move by reference through
 * object_value, and Dispose passes an instance back to ProtoFactory under its class-name key.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// Three-field message: two uint32 values and a bool, kept in slots 0, 1 and 2 in the same
    /// order as their field numbers 1 to 3.
    /// </summary>
    public class UserProto030024 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>私有神兽</summary>
		public uint selfGiftBoxExpiredTime = 0;			// 神秘礼盒过期时间
		/// <summary>双人神兽</summary>
		public uint coupleGiftBoxExpiredTime = 0;			// 双人神秘礼盒过期时间
		/// <summary>是否已领取过奖励</summary>
		public bool todayGotBonusFlag = false;
		
		public UserProto030024()
        {
            // The slot count is set before init_fields runs, and every index used below stays
            // inside it: with 3, reset, Serialize and Deserialize use indexes 0, 1 and 2 only.
            m_field_size = 3;
			
            init_fields();
            // reset indexes m_field_list, so it has to come after init_fields. It is also the only
            // place a slot receives its type code, because Serialize and Deserialize only touch
            // values.
            reset();
        }        

        /// <summary>
        /// Returns the message to its default state. Each slot gets its type code and a zero value,
        /// and each public field is zeroed to match, so a new or reused instance starts with 0 and
        /// false everywhere.
        /// </summary>
        public void reset()
        {
			// uint32 selfGiftBoxExpiredTime = 1 
			ProtoField field = m_field_list[0];
            // The type code paired with uint32_value; the value for this slot is read from and
            // written to uint32_value only.
            field.field_type = 3;
            field.uint32_value = 0;
			selfGiftBoxExpiredTime = 0;
			
			// uint32 coupleGiftBoxExpiredTime = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			coupleGiftBoxExpiredTime = 0;
			
			// bool todayGotBonusFlag = 3 
			field = m_field_list[2];
            // The bool slot has its own type code but keeps its value as an integer in
            // int32_value, with 0 standing for false.
            field.field_type = 10;
            field.int32_value = 0;
			todayGotBonusFlag = false;
        }		

        /// <summary>
        /// Releases nothing by itself. It passes this instance to ProtoFactory.recycle_instance
        /// under the literal class name, as every class in this namespace does with its own name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030024>("UserProto030024", this);
        }
        
        /// <summary>
        /// Copies each public field into its slot just before writing. Any change made to the
        /// fields since the last Deserialize is therefore picked up, because serialize_stream
        /// writes from the slots and not from the fields.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 selfGiftBoxExpiredTime = 1 
			m_field_list[0].uint32_value = selfGiftBoxExpiredTime;
			// uint32 coupleGiftBoxExpiredTime = 2 
			m_field_list[1].uint32_value = coupleGiftBoxExpiredTime;
			// bool todayGotBonusFlag = 3 
			m_field_list[2].int32_value = (true == todayGotBonusFlag) ? 1 : 0;
            // Runs only after every slot has been refreshed, including the bool, which has been
            // flattened to 1 or 0. Calling it first would write the values left over from the
            // previous Serialize or Deserialize.
            serialize_stream(stream);
        }

        /// <summary>
        /// Reads in three steps whose order matters. reset zeroes slots and fields, so a slot that
        /// unserialize_stream does not set keeps the zero instead of a value from an earlier
        /// message. Then the slots are filled from the stream, and then they are copied into the
        /// fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 selfGiftBoxExpiredTime = 1 
			field = m_field_list[0];
			// Straight copy. A slot the stream did not set still holds the 0 written by reset.
			selfGiftBoxExpiredTime = field.uint32_value;
			
			// uint32 coupleGiftBoxExpiredTime = 2 
			field = m_field_list[1];
			coupleGiftBoxExpiredTime = field.uint32_value;
			
			// bool todayGotBonusFlag = 3 
			field = m_field_list[2];
			// Any nonzero integer reads as true. A slot holding 1 or 2 gives true and only 0 gives
			// false, while Serialize itself writes only 1 or 0.
			todayGotBonusFlag = (0 == field.int32_value) ? false : true;
			
        }		
	}
    /// <summary>
    /// Message with no fields. The slot count is 0, reset has nothing to clear, and Serialize and
    /// Deserialize only call the base stream methods.
    /// </summary>
    public class UserProto030025 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030025()
        {
            // With zero slots, no method of this class indexes m_field_list.
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030025>("UserProto030025", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            // There is nothing to copy first, so the base writer runs on an empty slot set.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            // The stream is still passed through the base reader even though no value is copied
            // out afterwards.
            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Three fields: two uint64 values followed by one uint32. The 64-bit slots use uint64_value
    /// and a type code different from the one used by the uint32 slot.
    /// </summary>
    public class UserProto030026 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>私有神兽</summary>
		public ulong giftBoxBuyerGuid = 0;			// 神秘礼盒买家guid
		public ulong giftBoxOwnerGuid = 0;			// 神秘礼盒所有人guid
		public uint giftBoxExpiredTime = 0;			// 神秘礼盒过期时间
		
		public UserProto030026()
        {
            m_field_size = 3;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint64 giftBoxBuyerGuid = 1 
			ProtoField field = m_field_list[0];
            // Type code for the 64-bit slots. The guid values go through uint64_value so that all
            // 64 bits are kept.
            field.field_type = 4;
            field.uint64_value = 0;
			giftBoxBuyerGuid = 0;
			
			// uint64 giftBoxOwnerGuid = 2 
			field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
			giftBoxOwnerGuid = 0;
			
			// uint32 giftBoxExpiredTime = 3 
			field = m_field_list[2];
            // The third slot switches back to the uint32 type code and member; mixing the members
            // up between slots would leave one of them at its reset value.
            field.field_type = 3;
            field.uint32_value = 0;
			giftBoxExpiredTime = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030026>("UserProto030026", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint64 giftBoxBuyerGuid = 1 
			m_field_list[0].uint64_value = giftBoxBuyerGuid;
			// uint64 giftBoxOwnerGuid = 2 
			m_field_list[1].uint64_value = giftBoxOwnerGuid;
			// uint32 giftBoxExpiredTime = 3 
			m_field_list[2].uint32_value = giftBoxExpiredTime;
            // The three slots are written in index order once all of them hold the current field
            // values.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint64 giftBoxBuyerGuid = 1 
			field = m_field_list[0];
			// The guid comes from uint64_value, the same member Serialize writes, and stays 0 when
			// the stream leaves the slot untouched.
			giftBoxBuyerGuid = field.uint64_value;
			
			// uint64 giftBoxOwnerGuid = 2 
			field = m_field_list[1];
			giftBoxOwnerGuid = field.uint64_value;
			
			// uint32 giftBoxExpiredTime = 3 
			field = m_field_list[2];
			giftBoxExpiredTime = field.uint32_value;
			
        }		
	}
    public class UserProto030027 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030027()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030027>("UserProto030027", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Single uint64 field carried by slot 0 through uint64_value.
    /// </summary>
    public class UserProto030028 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>掠夺神兽</summary>
		public ulong giftBoxBeggarGuid = 0;
		
		public UserProto030028()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint64 giftBoxBeggarGuid = 1 
			ProtoField field = m_field_list[0];
            // Same 64-bit type code as the guid slots in UserProto030026.
            field.field_type = 4;
            field.uint64_value = 0;
			giftBoxBeggarGuid = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030028>("UserProto030028", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint64 giftBoxBeggarGuid = 1 
			m_field_list[0].uint64_value = giftBoxBeggarGuid;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint64 giftBoxBeggarGuid = 1 
			field = m_field_list[0];
			// Reads back the 64-bit value; 0 means the slot kept its reset value.
			giftBoxBeggarGuid = field.uint64_value;
			
        }		
	}
    /// <summary>
    /// Another field-less message, with the same empty reset and pass-through Serialize and
    /// Deserialize as UserProto030025.
    /// </summary>
    public class UserProto030029 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030029()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030029>("UserProto030029", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Single bool field in slot 0, stored as an integer the same way as in UserProto030024.
    /// </summary>
    public class UserProto030030 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人神兽</summary>
		public bool todayGotBonusFlag = false;
		
		public UserProto030030()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// bool todayGotBonusFlag = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
			todayGotBonusFlag = false;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030030>("UserProto030030", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// bool todayGotBonusFlag = 1 
			m_field_list[0].int32_value = (true == todayGotBonusFlag) ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// bool todayGotBonusFlag = 1 
			field = m_field_list[0];
			// Reverse of the flattening in Serialize: 0 gives false and any other value gives
			// true.
			todayGotBonusFlag = (0 == field.int32_value) ? false : true;
			
        }		
	}
    /// <summary>
    /// Field-less message; the only work done is handing the stream to the base methods.
    /// </summary>
    public class UserProto030031 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030031()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030031>("UserProto030031", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Two uint32 fields in slots 0 and 1, matching field numbers 1 and 2.
    /// </summary>
    public class UserProto030032 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人神兽</summary>
		public uint curHeartLockLevel = 0;			// 双人神兽等级
		public uint curHeartLockExpValue = 0;
		
		public UserProto030032()
        {
            m_field_size = 2;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 curHeartLockLevel = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			curHeartLockLevel = 0;
			
			// uint32 curHeartLockExpValue = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			curHeartLockExpValue = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030032>("UserProto030032", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 curHeartLockLevel = 1 
			m_field_list[0].uint32_value = curHeartLockLevel;
			// uint32 curHeartLockExpValue = 2 
			m_field_list[1].uint32_value = curHeartLockExpValue;
            // Writes both slots after they have been refreshed from the fields.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 curHeartLockLevel = 1 
			field = m_field_list[0];
			curHeartLockLevel = field.uint32_value;
			
			// uint32 curHeartLockExpValue = 2 
			field = m_field_list[1];
			// Second uint32 read; it is independent of the first, so either can come back as 0 on
			// its own.
			curHeartLockExpValue = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Single bool field, encoded in slot 0 as int32_value 1 or 0.
    /// </summary>
    public class UserProto030033 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人神兽</summary>
		public bool onekeyUpgradeFlag = false;			// 是否等级足够，可一键提升等级（既可剩余经验能直接提升等级，也可消耗一点激情继续提升等级）
		
		public UserProto030033()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// bool onekeyUpgradeFlag = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 10;
            field.int32_value = 0;
			onekeyUpgradeFlag = false;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030033>("UserProto030033", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// bool onekeyUpgradeFlag = 1 
			m_field_list[0].int32_value = (true == onekeyUpgradeFlag) ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// bool onekeyUpgradeFlag = 1 
			field = m_field_list[0];
			// Nonzero means true, so a received 1 sets the flag and 0 clears it.
			onekeyUpgradeFlag = (0 == field.int32_value) ? false : true;
			
        }		
	}
    /// <summary>
    /// Three uint32 fields in slots 0 to 2, each reset to 0 and copied one-to-one in both
    /// directions.
    /// </summary>
    public class UserProto030034 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人神兽</summary>
		public uint addedExpValue = 0;			// 新增经验
		public uint newHeartLockLevel = 0;			// 新等级
		public uint newHeartLockExpValue = 0;			// 新经验
		
		public UserProto030034()
        {
            m_field_size = 3;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 addedExpValue = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			addedExpValue = 0;
			
			// uint32 newHeartLockLevel = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			newHeartLockLevel = 0;
			
			// uint32 newHeartLockExpValue = 3 
			field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
			newHeartLockExpValue = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030034>("UserProto030034", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 addedExpValue = 1 
			m_field_list[0].uint32_value = addedExpValue;
			// uint32 newHeartLockLevel = 2 
			m_field_list[1].uint32_value = newHeartLockLevel;
			// uint32 newHeartLockExpValue = 3 
			m_field_list[2].uint32_value = newHeartLockExpValue;
            // All three values are placed in their slots before this single write.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 addedExpValue = 1 
			field = m_field_list[0];
			addedExpValue = field.uint32_value;
			
			// uint32 newHeartLockLevel = 2 
			field = m_field_list[1];
			newHeartLockLevel = field.uint32_value;
			
			// uint32 newHeartLockExpValue = 3 
			field = m_field_list[2];
			newHeartLockExpValue = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Message with four uint32 fields and a repeated uint32 list in slot 4. It is also the nested
    /// payload that UserProto030036 and UserProto030038 create from the factory by this class name.
    /// </summary>
    public class tagSingleGodChildrenBaseData : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>单个双人神兽的基本信息</summary>
		public uint type = 0;			// 双人神兽类型id
		public uint curAdvancedLevel = 0;			// 当前进阶等级
		public uint curGrowValue = 0;			// 当前成长值
		public uint curIllusionShapeId = 0;			// 幻化形象
		/// <summary>
		/// The list object is shared with slot 4 by reference rather than copied. Deserialize
		/// replaces this reference with the list taken out of the slot.
		/// </summary>
		public List<uint> skillIDData = new List<uint>();
		
		public tagSingleGodChildrenBaseData()
        {
            m_field_size = 5;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 type = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			type = 0;
			
			// uint32 curAdvancedLevel = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			curAdvancedLevel = 0;
			
			// uint32 curGrowValue = 3 
			field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
			curGrowValue = 0;
			
			// uint32 curIllusionShapeId = 4 
			field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
			curIllusionShapeId = 0;
			
			// repeated uint32 skillIDData = 5 
			field = m_field_list[4];
            // The repeated field has its own type code and keeps its values in object_value
            // instead of a numeric member.
            field.field_type = 103;
			// This empties the very list the caller may still hold from the last Deserialize,
			// since that list became skillIDData. A reference kept from an earlier read is emptied
			// by the next reset or Deserialize.
			skillIDData.Clear();
            // After every Deserialize the slot is set to null, so this branch re-attaches the
            // class's own, now empty, list. When the slot still holds a list, such as the one
            // Serialize attached, that list is emptied in place instead.
            if (field.object_value == null)
            {
                field.object_value = skillIDData;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleGodChildrenBaseData>("tagSingleGodChildrenBaseData", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 type = 1 
			m_field_list[0].uint32_value = type;
			// uint32 curAdvancedLevel = 2 
			m_field_list[1].uint32_value = curAdvancedLevel;
			// uint32 curGrowValue = 3 
			m_field_list[2].uint32_value = curGrowValue;
			// uint32 curIllusionShapeId = 4 
			m_field_list[3].uint32_value = curIllusionShapeId;
			// repeated uint32 skillIDData = 5 
			m_field_list[4].object_value = skillIDData;
            // Slot 4 receives the current list reference on each call, so a new List assigned to
            // skillIDData before serializing is the one written.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 type = 1 
			field = m_field_list[0];
			type = field.uint32_value;
			
			// uint32 curAdvancedLevel = 2 
			field = m_field_list[1];
			curAdvancedLevel = field.uint32_value;
			
			// uint32 curGrowValue = 3 
			field = m_field_list[2];
			curGrowValue = field.uint32_value;
			
			// uint32 curIllusionShapeId = 4 
			field = m_field_list[3];
			curIllusionShapeId = field.uint32_value;
			
			// repeated uint32 skillIDData = 5 
			field = m_field_list[4];
			// Takes whatever list unserialize_stream left in the slot. The as cast gives null if
			// the slot holds anything other than a List<uint>.
			skillIDData = field.object_value as List<uint> ;
			// Detaching the slot leaves the list held only through skillIDData. Trace with a list
			// A: Deserialize returns A and nulls the slot; the next Deserialize calls reset, which
			// clears A and puts A back in the slot before the stream is read.
			field.object_value = null;
			
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030035 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public uint type = 0;			// 双人神兽类型
		public UserProto030035()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 type = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			type = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030035>("UserProto030035", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 type = 1 
			m_field_list[0].uint32_value = type;
            // The one slot is refreshed and then written.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 type = 1 
			field = m_field_list[0];
			type = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Wraps one tagSingleGodChildrenBaseData as a nested message in slot 0.
    /// </summary>
    public class UserProto030036 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		/// <summary>
		/// The field initializer runs before the constructor body, so data already holds a factory
		/// instance when the constructor calls reset, and reset takes the data.reset() branch.
		/// </summary>
		public tagSingleGodChildrenBaseData data = ProtoFactory.Instance().create_instance("tagSingleGodChildrenBaseData") as tagSingleGodChildrenBaseData;		// 双人神兽数据
		public UserProto030036()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// tagSingleGodChildrenBaseData data = 1 
			ProtoField field = m_field_list[0];
            // A nested message slot carries a type code plus field_type_name, which here is the
            // same name passed to create_instance for data.
            field.field_type = 8;
            field.field_type_name = "tagSingleGodChildrenBaseData";

            // Reuses the existing nested instance by resetting it. A new one is taken from the
            // factory only when data is null, for example after a Deserialize whose slot held no
            // tagSingleGodChildrenBaseData.
            if (data != null)
            data.reset();
            else
            data = ProtoFactory.Instance().create_instance("tagSingleGodChildrenBaseData") as tagSingleGodChildrenBaseData;

            // From here the slot and data refer to one object until Deserialize detaches it.
            field.object_value = data;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030036>("UserProto030036", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// tagSingleGodChildrenBaseData data = 1 
			m_field_list[0].object_value = data;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// tagSingleGodChildrenBaseData data = 1 
			field = m_field_list[0];
			
			// The object data refers to at this point is the one reset attached to the slot.
			// Dispose hands it to the factory pool before data is reassigned, so a caller still
			// holding the previous data has a reset, recycled instance.
			if (data != null)
            data.Dispose();
            // If the slot holds no tagSingleGodChildrenBaseData, data becomes null, and the next
            // reset then creates a fresh one from the factory.
            data = field.object_value as tagSingleGodChildrenBaseData;
			// Clearing the slot makes the next reset link it to data again instead of to an object
			// data no longer uses.
			field.object_value = null;
        }		
	}
    /// <summary>
    /// Two uint32 fields in slots 0 and 1.
    /// </summary>
    public class UserProto030037 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>解锁双人神兽/开启双人神兽</summary>
		public uint type = 0;			// 双人神兽类型id
		public uint activateType = 0;			// 激活方式
		public UserProto030037()
        {
            m_field_size = 2;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 type = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			type = 0;
			
			// uint32 activateType = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			activateType = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030037>("UserProto030037", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 type = 1 
			m_field_list[0].uint32_value = type;
			// uint32 activateType = 2 
			m_field_list[1].uint32_value = activateType;
            // Both slots are refreshed above before the write.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 type = 1 
			field = m_field_list[0];
			type = field.uint32_value;
			
			// uint32 activateType = 2 
			field = m_field_list[1];
			activateType = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Same nested-message layout and lifecycle as UserProto030036: one
    /// tagSingleGodChildrenBaseData in slot 0, reset on reuse and replaced on Deserialize.
    /// </summary>
    public class UserProto030038 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public tagSingleGodChildrenBaseData data = ProtoFactory.Instance().create_instance("tagSingleGodChildrenBaseData") as tagSingleGodChildrenBaseData;		// 单个双人神兽的基本信息
		public UserProto030038()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// tagSingleGodChildrenBaseData data = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 8;
            field.field_type_name = "tagSingleGodChildrenBaseData";

            if (data != null)
            data.reset();
            else
            data = ProtoFactory.Instance().create_instance("tagSingleGodChildrenBaseData") as tagSingleGodChildrenBaseData;

            // The slot and data share one object, as in UserProto030036.
            field.object_value = data;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030038>("UserProto030038", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// tagSingleGodChildrenBaseData data = 1 
			m_field_list[0].object_value = data;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// tagSingleGodChildrenBaseData data = 1 
			field = m_field_list[0];
			
			// The current nested object is returned through Dispose before being replaced from the
			// slot, which leaves any outside reference to it pointing at a recycled instance.
			if (data != null)
            data.Dispose();
            data = field.object_value as tagSingleGodChildrenBaseData;
			// Detached so the next reset attaches data, or a new factory instance if data came
			// back null.
			field.object_value = null;
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030039 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人神兽</summary>
		public uint type = 0;			// 双人神兽类型
		public UserProto030039()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 type = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			type = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030039>("UserProto030039", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 type = 1 
			m_field_list[0].uint32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 type = 1 
			field = m_field_list[0];
			type = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Five fields with the repeated list in slot 3, between uint32 slots, so the list is not the
    /// last slot. Indexes 0 to 2 and 4 are numeric.
    /// </summary>
    public class UserProto030040 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人幻化</summary>
		public uint type = 0;			// 双人神兽类型
		public uint curAdvancedLevel = 0;			// 当前进阶等级
		public uint curGrowValue = 0;			// 当前成长值
		public List<uint> skillIDs = new List<uint>();
		public uint ActivatenewShapeId = 0;			// 解锁的唯一形象id
		public UserProto030040()
        {
            m_field_size = 5;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 type = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			type = 0;
			
			// uint32 curAdvancedLevel = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			curAdvancedLevel = 0;
			
			// uint32 curGrowValue = 3 
			field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
			curGrowValue = 0;
			
			// repeated uint32 skillIDs = 4 
			field = m_field_list[3];
            // Same list handling as in tagSingleGodChildrenBaseData: clear the class's list,
            // re-attach it if the slot is null, otherwise clear the list the slot holds.
            field.field_type = 103;
			skillIDs.Clear();
            if (field.object_value == null)
            {
                field.object_value = skillIDs;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
			// uint32 ActivatenewShapeId = 5 
			field = m_field_list[4];
            // The slot after the list is a plain uint32 again, with its type code and zero value
            // set here.
            field.field_type = 3;
            field.uint32_value = 0;
			ActivatenewShapeId = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030040>("UserProto030040", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 type = 1 
			m_field_list[0].uint32_value = type;
			// uint32 curAdvancedLevel = 2 
			m_field_list[1].uint32_value = curAdvancedLevel;
			// uint32 curGrowValue = 3 
			m_field_list[2].uint32_value = curGrowValue;
			// repeated uint32 skillIDs = 4 
			m_field_list[3].object_value = skillIDs;
			// uint32 ActivatenewShapeId = 5 
			m_field_list[4].uint32_value = ActivatenewShapeId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 type = 1 
			field = m_field_list[0];
			type = field.uint32_value;
			
			// uint32 curAdvancedLevel = 2 
			field = m_field_list[1];
			curAdvancedLevel = field.uint32_value;
			
			// uint32 curGrowValue = 3 
			field = m_field_list[2];
			curGrowValue = field.uint32_value;
			
			// repeated uint32 skillIDs = 4 
			field = m_field_list[3];
			// The list read from the stream replaces skillIDs. Any list the caller held from an
			// earlier read is the one reset just emptied.
			skillIDs = field.object_value as List<uint> ;
			// Nulling the slot lets the next reset re-attach skillIDs.
			field.object_value = null;
			
			// uint32 ActivatenewShapeId = 5 
			field = m_field_list[4];
			ActivatenewShapeId = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030041 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>穿戴幻化形象</summary>
		public uint illusionShapeId = 0;			// 双人神兽幻化唯一形象id
		public UserProto030041()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 illusionShapeId = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			illusionShapeId = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030041>("UserProto030041", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 illusionShapeId = 1 
			m_field_list[0].uint32_value = illusionShapeId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 illusionShapeId = 1 
			field = m_field_list[0];
			// A value of 0 is indistinguishable from a slot left at its reset value.
			illusionShapeId = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030042 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>幻化等级</summary>
		public uint curIllusionLevel = 0;			// 当前幻形等级
		public UserProto030042()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 curIllusionLevel = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			curIllusionLevel = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030042>("UserProto030042", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 curIllusionLevel = 1 
			m_field_list[0].uint32_value = curIllusionLevel;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 curIllusionLevel = 1 
			field = m_field_list[0];
			curIllusionLevel = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Field-less message.
    /// </summary>
    public class UserProto030043 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030043()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030043>("UserProto030043", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030044 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人婚礼</summary>
		public uint coupleHeartLockLevel = 0;			// 双人神兽等级
		
		public UserProto030044()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 coupleHeartLockLevel = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			coupleHeartLockLevel = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030044>("UserProto030044", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 coupleHeartLockLevel = 1 
			m_field_list[0].uint32_value = coupleHeartLockLevel;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 coupleHeartLockLevel = 1 
			field = m_field_list[0];
			coupleHeartLockLevel = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Field-less message.
    /// </summary>
    public class UserProto030045 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030045()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030045>("UserProto030045", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// Carries one repeated uint32 list, kept in slot 2 so the index lines up with field number 3.
    /// </summary>
    public class UserProto030046 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>双人婚宴相关</summary>
		public List<uint> hadOrderedWeddingRoundId = new List<uint>();
		
		public UserProto030046()
        {
            m_field_size = 3;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// repeated uint32 hadOrderedWeddingRoundId = 3 
			ProtoField field = m_field_list[2];
            field.field_type = 103;
			// Empties the list the caller may still hold from the last Deserialize, then
			// re-attaches it if the slot is null.
			hadOrderedWeddingRoundId.Clear();
            if (field.object_value == null)
            {
                field.object_value = hadOrderedWeddingRoundId;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030046>("UserProto030046", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// repeated uint32 hadOrderedWeddingRoundId = 3 
			m_field_list[2].object_value = hadOrderedWeddingRoundId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// repeated uint32 hadOrderedWeddingRoundId = 3 
			field = m_field_list[2];
			// The list read from the stream replaces hadOrderedWeddingRoundId by reference.
			hadOrderedWeddingRoundId = field.object_value as List<uint> ;
			// The slot is cleared so the next reset attaches the class's own list again.
			field.object_value = null;
			
        }		
	}
    /// <summary>
    /// Single uint32 field in slot 0.
    /// </summary>
    public class UserProto030047 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public uint orderWeddingRoundId = 0;			// 预约的场次
		public UserProto030047()
        {
            m_field_size = 1;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 orderWeddingRoundId = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			orderWeddingRoundId = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030047>("UserProto030047", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 orderWeddingRoundId = 1 
			m_field_list[0].uint32_value = orderWeddingRoundId;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 orderWeddingRoundId = 1 
			field = m_field_list[0];
			orderWeddingRoundId = field.uint32_value;
			
        }		
	}
    /// <summary>
    /// Two uint32 fields in slots 0 and 1.
    /// </summary>
    public class UserProto030048 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>预约婚宴成功</summary>
		public uint orderWeddingRoundId = 0;			// 预约的场次
		public uint remainOrderWeddingTimes = 0;			// 剩余预约次数
		
		public UserProto030048()
        {
            m_field_size = 2;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 orderWeddingRoundId = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			orderWeddingRoundId = 0;
			
			// uint32 remainOrderWeddingTimes = 2 
			field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
			remainOrderWeddingTimes = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030048>("UserProto030048", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 orderWeddingRoundId = 1 
			m_field_list[0].uint32_value = orderWeddingRoundId;
			// uint32 remainOrderWeddingTimes = 2 
			m_field_list[1].uint32_value = remainOrderWeddingTimes;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 orderWeddingRoundId = 1 
			field = m_field_list[0];
			orderWeddingRoundId = field.uint32_value;
			
			// uint32 remainOrderWeddingTimes = 2 
			field = m_field_list[1];
			// Read independently of slot 0; a missing value stays at the 0 from reset.
			remainOrderWeddingTimes = field.uint32_value;
			
        }		
	}
    public class UserProto030049 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public UserProto030049()
        {
            m_field_size = 0;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030049>("UserProto030049", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
        }		
	}
    /// <summary>
    /// A uint32 in slot 0 and a bool in slot 1, the bool kept as int32_value 1 or 0.
    /// </summary>
    public class UserProto030050 : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public uint remainOrderWeddingTimes = 0;			// 剩余预约次数
		public bool isOrderWedding = false;			// 是否已经预约
		public UserProto030050()
        {
            m_field_size = 2;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint32 remainOrderWeddingTimes = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
			remainOrderWeddingTimes = 0;
			
			// bool isOrderWedding = 2 
			field = m_field_list[1];
            field.field_type = 10;
            field.int32_value = 0;
			isOrderWedding = false;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto030050>("UserProto030050", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint32 remainOrderWeddingTimes = 1 
			m_field_list[0].uint32_value = remainOrderWeddingTimes;
			// bool isOrderWedding = 2 
			m_field_list[1].int32_value = (true == isOrderWedding) ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint32 remainOrderWeddingTimes = 1 
			field = m_field_list[0];
			remainOrderWeddingTimes = field.uint32_value;
			
			// bool isOrderWedding = 2 
			field = m_field_list[1];
			// Any nonzero integer reads as true, and 0 reads as false.
			isOrderWedding = (0 == field.int32_value) ? false : true;
			
        }		
	}
    /// <summary>
    /// Six fields in slots 0 to 5: a uint64, a string, a uint32, a uint64 and two uint32, each with
    /// its own type code and value member.
    /// </summary>
    public class tagSingleCoupleBaseData : ProtoMessage, IDisposable, IObjectInPool
    {
		
		public ulong playerGuid = 0;			// 角色guid
		public string playerName = string.Empty;			// 角色名称
		public uint appellation = 0;			// 称号
		public ulong photoID = 0;			// 照片ID
		public uint career = 0;			// 职业
		public uint zzLevel = 0;			// 战力
		
		public tagSingleCoupleBaseData()
        {
            m_field_size = 6;
			
            init_fields();
            reset();
        }        

        public void reset()
        {
			// uint64 playerGuid = 1 
			ProtoField field = m_field_list[0];
            field.field_type = 4;
            field.uint64_value = 0;
			playerGuid = 0;
			
			// string playerName = 2 
			field = m_field_list[1];
            field.field_type = 7;
            // The string slot and playerName are both reset to string.Empty rather than null, so
            // neither holds null after reset.
            field.string_value = string.Empty;
			playerName = string.Empty;
			
			// uint32 appellation = 3 
			field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
			appellation = 0;
			
			// uint64 photoID = 4 
			field = m_field_list[3];
            // The fourth slot is 64-bit again, so it uses uint64_value and that type code rather
            // than the uint32 ones around it.
            field.field_type = 4;
            field.uint64_value = 0;
			photoID = 0;
			
			// uint32 career = 5 
			field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
			career = 0;
			
			// uint32 zzLevel = 6 
			field = m_field_list[5];
            field.field_type = 3;
            field.uint32_value = 0;
			zzLevel = 0;
        }		

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagSingleCoupleBaseData>("tagSingleCoupleBaseData", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
			// uint64 playerGuid = 1 
			m_field_list[0].uint64_value = playerGuid;
			// string playerName = 2 
			m_field_list[1].string_value = playerName;
			// uint32 appellation = 3 
			m_field_list[2].uint32_value = appellation;
			// uint64 photoID = 4 
			m_field_list[3].uint64_value = photoID;
			// uint32 career = 5 
			m_field_list[4].uint32_value = career;
			// uint32 zzLevel = 6 
			m_field_list[5].uint32_value = zzLevel;
            // All six slots hold the current field values by this point.
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
			// uint64 playerGuid = 1 
			field = m_field_list[0];
			playerGuid = field.uint64_value;
			
			// string playerName = 2 
			field = m_field_list[1];
			// playerName takes whatever string_value the stream left. If the slot was not set, it
			// keeps string.Empty from reset.
			playerName = field.string_value;
			
			// uint32 appellation = 3 
			field = m_field_list[2];
			appellation = field.uint32_value;
			
			// uint64 photoID = 4 
			field = m_field_list[3];
			photoID = field.uint64_value;
			
			// uint32 career = 5 
			field = m_field_list[4];
			career = field.uint32_value;
			
			// uint32 zzLevel = 6 
			field = m_field_list[5];
			// Last slot; all six fields now mirror the slots read from the stream.
			zzLevel = field.uint32_value;
			
        }		
	}
}

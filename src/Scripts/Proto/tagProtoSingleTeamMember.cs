/*
 * Holds one team member's record in nineteen slots of m_field_list: uint64 values at indexes 0 and
 * 18, strings at 1 and 5, a signed int32 VIP at 6, and uint32 values in the other slots. reset
 * types every slot and zeroes or empties both slots and fields. Serialize copies each field into
 * its slot before serialize_stream. Deserialize resets, lets unserialize_stream fill the slots,
 * then copies each slot back to its field. Dispose returns the record to ProtoFactory's pool, and
 * the team messages that keep lists or single members of this type call reset and Dispose on it.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class tagProtoSingleTeamMember : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public UInt64 playerUid;
        /// <summary>
        /// The string fields start as string.Empty rather than null, which reset also restores.
        /// </summary>
        public string playerName = string.Empty;
        public uint carrer;
        public uint playerLevel;
        public uint combat;
        public string guildName = string.Empty;
        /// <summary>
        /// VIP is the record's only signed field and uses an int32 slot, so a negative value such
        /// as -1 is sent and read back as -1.
        /// </summary>
        public int VIP;
        public uint zzLevel;
        public uint weaponID;
        public uint fashionID;
        public uint wingID;
        public uint mountID;
        public uint titleID;
        public uint clothesID;
        public uint fashionWeaponID;
        public uint talismanID;
        public uint cloakID;
        public uint godWeaponID;
        /// <summary>
        /// photoID is the record's second 64-bit field and is stored in slot 18, the last index.
        /// </summary>
        public UInt64 photoID;

        public tagProtoSingleTeamMember()
        {
            // Nineteen slots cover indexes 0 to 18; reset, Serialize and Deserialize all depend on
            // this count and on the same index for each field.
            m_field_size = 19;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Each slot gets its type together with a zero or empty value, so a pooled record
            // comes back with no data from its previous use.
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            playerUid = (UInt64)0;
            field = m_field_list[1];
            // String slots are emptied to string.Empty, matching the field defaults.
            field.field_type = ProtoType.prototype_string_type;
            field.string_value = string.Empty;
            playerName = string.Empty;
            field = m_field_list[2];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            carrer = (uint)0;
            field = m_field_list[3];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            playerLevel = (uint)0;
            field = m_field_list[4];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            combat = (uint)0;
            field = m_field_list[5];
            field.field_type = ProtoType.prototype_string_type;
            field.string_value = string.Empty;
            guildName = string.Empty;
            field = m_field_list[6];
            // Slot 6 is typed int32 rather than uint32, so its value lives in int32_value and not
            // in uint32_value.
            field.field_type = ProtoType.prototype_int32_type;
            field.int32_value = (int)0;
            VIP = (int)0;
            field = m_field_list[7];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            zzLevel = (uint)0;
            field = m_field_list[8];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            weaponID = (uint)0;
            field = m_field_list[9];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            fashionID = (uint)0;
            field = m_field_list[10];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            wingID = (uint)0;
            field = m_field_list[11];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            mountID = (uint)0;
            field = m_field_list[12];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            titleID = (uint)0;
            field = m_field_list[13];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            clothesID = (uint)0;
            field = m_field_list[14];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            fashionWeaponID = (uint)0;
            field = m_field_list[15];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            talismanID = (uint)0;
            field = m_field_list[16];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            cloakID = (uint)0;
            field = m_field_list[17];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            godWeaponID = (uint)0;
            field = m_field_list[18];
            // The last slot is typed uint64 like slot 0, so photoID is read and written through
            // uint64_value.
            field.field_type = ProtoType.prototype_uint64_type;
            field.uint64_value = (UInt64)0;
            photoID = (UInt64)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<tagProtoSingleTeamMember>("tagProtoSingleTeamMember", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are copied in slot-index order, and each one goes into the value member that
            // matches the slot type reset gave it, such as uint64_value for index 0 and
            // string_value for index 1.
            m_field_list[0].uint64_value = playerUid;
            m_field_list[1].string_value = playerName;
            m_field_list[2].uint32_value = carrer;
            m_field_list[3].uint32_value = playerLevel;
            m_field_list[4].uint32_value = combat;
            m_field_list[5].string_value = guildName;
            // VIP is copied straight across with no sign conversion, since both the field and the
            // slot member are int.
            m_field_list[6].int32_value = VIP;
            m_field_list[7].uint32_value = zzLevel;
            m_field_list[8].uint32_value = weaponID;
            m_field_list[9].uint32_value = fashionID;
            m_field_list[10].uint32_value = wingID;
            m_field_list[11].uint32_value = mountID;
            m_field_list[12].uint32_value = titleID;
            m_field_list[13].uint32_value = clothesID;
            m_field_list[14].uint32_value = fashionWeaponID;
            m_field_list[15].uint32_value = talismanID;
            m_field_list[16].uint32_value = cloakID;
            m_field_list[17].uint32_value = godWeaponID;
            m_field_list[18].uint64_value = photoID;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the read, so the slots hold their declared types, and any slot the
            // stream leaves unset stays at zero or empty.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            playerUid = (UInt64)field.uint64_value;
            field = m_field_list[1];
            // Strings are taken from the slots as they are, so a name left empty by the stream
            // stays string.Empty from the reset.
            playerName = (string)field.string_value;
            field = m_field_list[2];
            carrer = (uint)field.uint32_value;
            field = m_field_list[3];
            playerLevel = (uint)field.uint32_value;
            field = m_field_list[4];
            combat = (uint)field.uint32_value;
            field = m_field_list[5];
            guildName = (string)field.string_value;
            field = m_field_list[6];
            // The signed value comes back from int32_value, mirroring how Serialize stored it.
            VIP = (int)field.int32_value;
            field = m_field_list[7];
            zzLevel = (uint)field.uint32_value;
            field = m_field_list[8];
            weaponID = (uint)field.uint32_value;
            field = m_field_list[9];
            fashionID = (uint)field.uint32_value;
            field = m_field_list[10];
            wingID = (uint)field.uint32_value;
            field = m_field_list[11];
            mountID = (uint)field.uint32_value;
            field = m_field_list[12];
            titleID = (uint)field.uint32_value;
            field = m_field_list[13];
            clothesID = (uint)field.uint32_value;
            field = m_field_list[14];
            fashionWeaponID = (uint)field.uint32_value;
            field = m_field_list[15];
            talismanID = (uint)field.uint32_value;
            field = m_field_list[16];
            cloakID = (uint)field.uint32_value;
            field = m_field_list[17];
            godWeaponID = (uint)field.uint32_value;
            field = m_field_list[18];
            // The final slot completes the copy; slot order here must match Serialize so that each
            // field gets its own value back.
            photoID = (UInt64)field.uint64_value;
        }

    }
}

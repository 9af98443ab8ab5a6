/*
 * Carries three uint32 values, targetDungeonID, joinTeamMinLevel and joinTeamMaxLevel, in slots 0,
 * 1 and 2 of m_field_list. reset types every slot and zeroes both slots and fields. Serialize
 * copies the fields into the slots before serialize_stream, and Deserialize resets, reads with
 * unserialize_stream and copies the slots back in the same order. Dispose returns the instance to
 * ProtoFactory's pool.
 */
using UnityEngine;
using System;

namespace Proto
{
    public class UserProto014005 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public uint targetDungeonID;
        public uint joinTeamMinLevel;
        public uint joinTeamMaxLevel;

        public UserProto014005()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            targetDungeonID = (uint)0;
            field = m_field_list[1];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            joinTeamMinLevel = (uint)0;
            field = m_field_list[2];
            field.field_type = ProtoType.prototype_uint32_type;
            field.uint32_value = (uint)0;
            joinTeamMaxLevel = (uint)0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto014005>("UserProto014005", this );
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Nothing ties the minimum level to the maximum here: a minimum of 50 and a maximum of
            // 10 are written as given.
            m_field_list[0].uint32_value = targetDungeonID;
            m_field_list[1].uint32_value = joinTeamMinLevel;
            m_field_list[2].uint32_value = joinTeamMaxLevel;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before the read so the slots carry their uint32 types and no value from
            // an earlier use is left over.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            targetDungeonID = (uint)field.uint32_value;
            field = m_field_list[1];
            joinTeamMinLevel = (uint)field.uint32_value;
            field = m_field_list[2];
            joinTeamMaxLevel = (uint)field.uint32_value;
        }

    }
}

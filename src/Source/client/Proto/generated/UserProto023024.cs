/*
 * Defines a ranking list message and several nested record messages, all following one pattern.
 * Public fields mirror numbered m_field_list slots. Serialize copies fields into slots and then
 * calls serialize_stream, and Deserialize calls reset, then unserialize_stream, then copies the
 * slots back. UserProto023024 holds a list of tagSingleSelfServerRankerInfo entries.
 * tagSkyGeneralSingleVariationRecord embeds one tagSingleSkyGeneralFightProp and one
 * tagSingleSkyGeneralVariationFactor, and tagSingleSkyGeneralTypeLevelData stands alone. Each
 * class recycles itself through ProtoFactory under its class name, so reset is what clears an
 * instance between uses, including resetting or disposing its nested messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// One ranking entry (rank index, a 64-bit guid, a name, a 64-bit fight power and a score) in
    /// slots 0 to 4, used as the entry type of UserProto023024's list.
    /// </summary>
    public class tagSingleSelfServerRankerInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint rankIndex;
        public UInt64 plrGuid;
        public string plrName = string.Empty;
        public UInt64 playerFightPower;
        public uint crossArenaScore;
        public tagSingleSelfServerRankerInfo()
            : base()
        {
            // reset fills indexes 0 to 4, so this count and the reset, Serialize and Deserialize
            // bodies change together.
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.rankIndex = 0;

            // The guid and fight power use type 4 with uint64_value so all 64 bits are kept; the
            // other numbers go through 32-bit uint32_value.
            field = m_field_list[1];
            field.field_type = 4;
            field.uint64_value = 0;
            this.plrGuid = 0;

            // The name resets to an empty string, never null, so a reused entry does not carry the
            // previous player's name.
            field = m_field_list[2];
            field.field_type = 7;
            field.string_value = string.Empty;
            this.plrName = string.Empty;

            field = m_field_list[3];
            field.field_type = 4;
            field.uint64_value = 0;
            this.playerFightPower = 0;

            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.crossArenaScore = 0;
        }

        public void Dispose()
        {
            // The recycle key is the same name that UserProto023024 sets as field_type_name for
            // its list entries.
            ProtoFactory.Instance().recycle_instance("tagSingleSelfServerRankerInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.rankIndex;
            m_field_list[1].uint64_value = this.plrGuid;
            m_field_list[2].string_value = this.plrName;
            m_field_list[3].uint64_value = this.playerFightPower;
            m_field_list[4].uint32_value = this.crossArenaScore;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means every value the stream omits reads as zero or empty rather
            // than the last ranker's data.
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            this.rankIndex = field.uint32_value;

            field = m_field_list[1];
            this.plrGuid = field.uint64_value;

            field = m_field_list[2];
            this.plrName = field.string_value;

            field = m_field_list[3];
            this.playerFightPower = field.uint64_value;

            field = m_field_list[4];
            this.crossArenaScore = field.uint32_value;


        }
    }
    /// <summary>
    /// Wraps the ranking list: slot 0 is a message list whose entries are
    /// tagSingleSelfServerRankerInfo.
    /// </summary>
    public class UserProto023024 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleSelfServerRankerInfo> selfServerRankerInfos = new List<tagSingleSelfServerRankerInfo>();
        public UserProto023024()
            : base()
        {
            m_field_size = 1;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            // Type 108 and the entry class name are set on every reset, so a recycled instance
            // always describes this list's entry type.
            field.field_type = 108;
            field.field_type_name = "tagSingleSelfServerRankerInfo";

            // Each old ranker entry is disposed, which returns it to the pool under its class
            // name, before the list is cleared; an empty list skips both steps.
            if (null != selfServerRankerInfos && selfServerRankerInfos.Count > 0)
            {
                for (int i = 0; i < selfServerRankerInfos.Count; i++)
                {
                    selfServerRankerInfos[i].Dispose();
                }
                selfServerRankerInfos.Clear();
            }
            // A list still held by the slot is only cleared, not disposed entry by entry; an empty
            // slot is pointed at selfServerRankerInfos.
            if (null == field.object_value)
            {
                field.object_value = selfServerRankerInfos;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("UserProto023024", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot gets the live list by reference, so entries are serialized from the same
            // objects the caller filled.
            m_field_list[0].object_value = this.selfServerRankerInfos;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;
            IList tmp_list = null;

            field = m_field_list[0];
            // The decoded list is taken out of slot 0, and the slot is set to null so the next
            // reset re-links it to selfServerRankerInfos.
            tmp_list = field.object_value as IList;
            field.object_value = null;
            // Entries are appended in stream order, so three decoded rankers add three items. The
            // decoded list is then cleared, leaving selfServerRankerInfos as the only list holding
            // them. With no list in the slot, selfServerRankerInfos stays empty.
            if (null != tmp_list)
            {
                for (int i = 0; i < tmp_list.Count; ++i)
                {
                    this.selfServerRankerInfos.Add(tmp_list[i] as tagSingleSelfServerRankerInfo);
                }
                tmp_list.Clear();
            }


        }
    }

    /// <summary>
    /// Three unsigned values (generalType, curLevel and curExp) in slots 0 to 2, following the same
    /// reset, Serialize and Deserialize pattern.
    /// </summary>
    public class tagSingleSkyGeneralTypeLevelData : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint generalType;
        public uint curLevel;
        public uint curExp;
        public tagSingleSkyGeneralTypeLevelData()
            : base()
        {
            m_field_size = 3;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.generalType = 0;

            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curLevel = 0;

            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.curExp = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleSkyGeneralTypeLevelData", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.generalType;
            m_field_list[1].uint32_value = this.curLevel;
            m_field_list[2].uint32_value = this.curExp;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            this.generalType = field.uint32_value;

            field = m_field_list[1];
            this.curLevel = field.uint32_value;

            field = m_field_list[2];
            this.curExp = field.uint32_value;


        }
    }


    /// <summary>
    /// Five unsigned stats (hp, ack, def, hit and dodge) in slots 0 to 4;
    /// tagSkyGeneralSingleVariationRecord embeds one of these in its slot 1.
    /// </summary>
    public class tagSingleSkyGeneralFightProp : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint hp_value;
        public uint ack_value;
        public uint def_value;
        public uint hit_value;
        public uint dodge_value;
        public tagSingleSkyGeneralFightProp()
            : base()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.hp_value = 0;

            field = m_field_list[1];
            field.field_type = 3;
            field.uint32_value = 0;
            this.ack_value = 0;

            field = m_field_list[2];
            field.field_type = 3;
            field.uint32_value = 0;
            this.def_value = 0;

            field = m_field_list[3];
            field.field_type = 3;
            field.uint32_value = 0;
            this.hit_value = 0;

            field = m_field_list[4];
            field.field_type = 3;
            field.uint32_value = 0;
            this.dodge_value = 0;
        }

        public void Dispose()
        {
            // The same class name is used when tagSkyGeneralSingleVariationRecord asks the factory
            // for this type, so recycled instances can be handed out there again.
            ProtoFactory.Instance().recycle_instance("tagSingleSkyGeneralFightProp", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.hp_value;
            m_field_list[1].uint32_value = this.ack_value;
            m_field_list[2].uint32_value = this.def_value;
            m_field_list[3].uint32_value = this.hit_value;
            m_field_list[4].uint32_value = this.dodge_value;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            this.hp_value = field.uint32_value;

            field = m_field_list[1];
            this.ack_value = field.uint32_value;

            field = m_field_list[2];
            this.def_value = field.uint32_value;

            field = m_field_list[3];
            this.hit_value = field.uint32_value;

            field = m_field_list[4];
            this.dodge_value = field.uint32_value;


        }

    }

    /// <summary>
    /// The same five stats as float factors; tagSkyGeneralSingleVariationRecord embeds one of these
    /// in its slot 2.
    /// </summary>
    public class tagSingleSkyGeneralVariationFactor : ProtoMessage, IDisposable, IObjectInPool
    {
        public float hp_factor;
        public float ack_factor;
        public float def_factor;
        public float hit_factor;
        public float dodge_factor;
        public tagSingleSkyGeneralVariationFactor()
            : base()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            // Type 5 pairs with float_value; both the slot and the field start at 0f after each
            // reset.
            field.field_type = 5;
            field.float_value = 0;
            this.hp_factor = 0;

            field = m_field_list[1];
            field.field_type = 5;
            field.float_value = 0;
            this.ack_factor = 0;

            field = m_field_list[2];
            field.field_type = 5;
            field.float_value = 0;
            this.def_factor = 0;

            field = m_field_list[3];
            field.field_type = 5;
            field.float_value = 0;
            this.hit_factor = 0;

            field = m_field_list[4];
            field.field_type = 5;
            field.float_value = 0;
            this.dodge_factor = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("tagSingleSkyGeneralVariationFactor", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].float_value = this.hp_factor;
            m_field_list[1].float_value = this.ack_factor;
            m_field_list[2].float_value = this.def_factor;
            m_field_list[3].float_value = this.hit_factor;
            m_field_list[4].float_value = this.dodge_factor;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            this.hp_factor = field.float_value;

            field = m_field_list[1];
            this.ack_factor = field.float_value;

            field = m_field_list[2];
            this.def_factor = field.float_value;

            field = m_field_list[3];
            this.hit_factor = field.float_value;

            field = m_field_list[4];
            this.dodge_factor = field.float_value;

        }

    }

    /// <summary>
    /// Combines a count with one fight-prop message and one variation-factor message. Both nested
    /// objects come from ProtoFactory and are kept in slots 1 and 2, which have type 8 and carry
    /// their class names.
    /// </summary>
    public class tagSkyGeneralSingleVariationRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint variationCount;
        /// <summary>
        /// Field initializers run before the constructor body, so both nested objects already exist
        /// when reset runs and reset only resets them. If the factory's result is not of the
        /// expected type, the as cast leaves null and reset asks the factory again.
        /// </summary>
        public tagSingleSkyGeneralFightProp variationPropData = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralFightProp") as tagSingleSkyGeneralFightProp;
        public tagSingleSkyGeneralVariationFactor variationFactorData = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralVariationFactor") as tagSingleSkyGeneralVariationFactor;
        public tagSkyGeneralSingleVariationRecord()
            : base()
        {
            m_field_size = 3;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;

            field = m_field_list[0];
            field.field_type = 3;
            field.uint32_value = 0;
            this.variationCount = 0;

            field = m_field_list[1];
            // Unlike list slots, a nested-message slot is pointed back at the current object on
            // every reset, whatever it held before.
            field.field_type = 8;
            field.field_type_name = "tagSingleSkyGeneralFightProp";
            // An existing nested object is reset in place, clearing its own slots; a missing one
            // is created through the factory.
            if (null != variationPropData)
            {
                variationPropData.reset();
            }
            else
            {
                variationPropData = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralFightProp") as tagSingleSkyGeneralFightProp;
            }
            field.object_value = variationPropData;
            field = m_field_list[2];
            field.field_type = 8;
            field.field_type_name = "tagSingleSkyGeneralVariationFactor";
            if (null != variationFactorData)
            {
                variationFactorData.reset();
            }
            else
            {
                variationFactorData = ProtoFactory.Instance().create_instance("tagSingleSkyGeneralVariationFactor") as tagSingleSkyGeneralVariationFactor;
            }
            field.object_value = variationFactorData;
        }

        public void Dispose()
        {
            // Only the record itself is recycled here; the nested prop and factor objects are not
            // disposed and stay referenced by its fields.
            ProtoFactory.Instance().recycle_instance("tagSkyGeneralSingleVariationRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].uint32_value = this.variationCount;
            // Both nested objects are handed to their slots by reference, not copied.
            m_field_list[1].object_value = this.variationPropData;
            m_field_list[2].object_value = this.variationFactorData;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();

            this.unserialize_stream(stream);


            ProtoField field = null;

            field = m_field_list[0];
            this.variationCount = field.uint32_value;

            field = m_field_list[1];
            // The current fight-prop object is disposed back to the pool and replaced by the
            // object read into slot 1. The slot is then set to null so it no longer refers to that
            // object until the next reset links it again.
            if (null != variationPropData)
            {
                variationPropData.Dispose();
            }
            variationPropData = field.object_value as tagSingleSkyGeneralFightProp;
            field.object_value = null;
            field = m_field_list[2];
            // The factor object is swapped the same way: dispose the old one, adopt the one in
            // slot 2, and clear the slot.
            if (null != variationFactorData)
            {
                variationFactorData.Dispose();
            }
            variationFactorData = field.object_value as tagSingleSkyGeneralVariationFactor;
            field.object_value = null;


        }

    }
}

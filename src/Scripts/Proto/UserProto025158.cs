/*
 * A message that combines a nested tagSingleActivityFunctionBaseInfo in slot 0 with three uint32
 * fields in slots 1 to 3: todayActivityType, tomorrowActivityType and discountDaydiscount. reset
 * reuses or creates baseInfo, ties it to slot 0, and zeroes the numbers. Serialize copies all four
 * members into their slots and calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, and then takes the nested object and the three numbers back from the slots.
 */
namespace Proto
{
    public class UserProto025158 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        /// <summary>
        /// This is requested from the factory when the object is constructed, before the
        /// constructor body runs, so the first reset resets this object instead of asking for
        /// another one.
        /// </summary>
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
        public uint todayActivityType;
        public uint tomorrowActivityType;
        public uint discountDaydiscount;

        public UserProto025158()
        {
            {
                m_field_size = 4;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                ProtoField field = null;
                field = m_field_list[0];
                field.field_type = 8;
                field.field_type_name = "tagSingleActivityFunctionBaseInfo";
                // A non-null baseInfo is reset in place, and only a null one is replaced. In both
                // cases slot 0 is given type code 8 and the type name, then pointed at baseInfo.
                if (null != baseInfo)
                {
                    baseInfo.reset();
                }
                else
                {
                    baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
                }

                field.object_value = baseInfo;
                field = m_field_list[1];
                field.field_type = 3;
                field.uint32_value = 0;
                todayActivityType = 0;
                field = m_field_list[2];
                field.field_type = 3;
                field.uint32_value = 0;
                tomorrowActivityType = 0;
                field = m_field_list[3];
                field.field_type = 3;
                field.uint32_value = 0;
                discountDaydiscount = 0;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025158>("UserProto025158", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = baseInfo;
            m_field_list[1].uint32_value = todayActivityType;
            m_field_list[2].uint32_value = tomorrowActivityType;
            m_field_list[3].uint32_value = discountDaydiscount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                // The object baseInfo held before reading is returned to the pool, and the object
                // found in slot 0 after unserialize_stream becomes the new baseInfo. The slot is
                // then nulled so it no longer refers to the message's object.
                if (null != baseInfo)
                {
                    baseInfo.Dispose();
                }

                baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
                field.object_value = null;
                field = m_field_list[1];
                this.todayActivityType = field.uint32_value;
                field = m_field_list[2];
                this.tomorrowActivityType = field.uint32_value;
                field = m_field_list[3];
                this.discountDaydiscount = field.uint32_value;
            }
        }
    }
}

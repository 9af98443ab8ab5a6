/*
 * A wire message with a single nested field, baseInfo, which is carried in slot 0 of the
 * ProtoMessage field list. reset writes the type code and type name onto slot 0 and points the
 * slot at baseInfo. Serialize refreshes that slot and then calls serialize_stream. Deserialize
 * resets, calls unserialize_stream, and adopts whatever object the slot then holds. Dispose does
 * not free anything; it hands the instance back to ProtoFactory so it can be reused.
 */
namespace Proto
{
    public class UserProto025148 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public tagSingleActivityFunctionBaseInfo baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;

        public UserProto025148()
        {
            {
                m_field_size = 1;
            }

            init_fields();
            reset();
        }

        public void reset()
        {
            {
                var field = m_field_list[0];
                field.field_type = 8;
                field.field_type_name = "tagSingleActivityFunctionBaseInfo";
                // The field initializer creates baseInfo before the constructor body runs, so here
                // it is normally reset in place; a new one is requested from the factory only when
                // baseInfo is null.
                if (null != baseInfo)
                {
                    baseInfo.reset();
                }
                else
                {
                    baseInfo = ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo;
                }

                field.object_value = baseInfo;
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025148>("UserProto025148", this);
        }


        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = baseInfo;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            {
                ProtoField field = null;
                field = m_field_list[0];
                if (null != baseInfo)
                {
                    // The object held before reading goes back to the pool, and the object left in
                    // slot 0 by unserialize_stream takes its place; the slot is then nulled so
                    // only this message refers to it.
                    baseInfo.Dispose();
                }

                baseInfo = field.object_value as tagSingleActivityFunctionBaseInfo;
                field.object_value = null;
            }
        }
    }
}

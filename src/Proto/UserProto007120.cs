/*
 * Pairs a uint32 advance type with one tagSingleAdvanceShapeInfo object obtained from
 * ProtoFactory. reset and Serialize both point slot 1 at shapeInfo, so serialize_stream sees the
 * current object. Deserialize takes whatever object the slot holds after unserialize_stream and
 * then nulls the slot.
 */
using System;

namespace Proto
{
    public class UserProto007120 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//幻化进阶类型
public tagSingleAdvanceShapeInfo	shapeInfo = ProtoFactory.Instance().create_instance("tagSingleAdvanceShapeInfo") as tagSingleAdvanceShapeInfo;	//形象信息
public UserProto007120():base()
			{
				m_field_size=2;
				init_fields();
				reset();
			}
			public void reset()
			{
ProtoField field =  m_field_list[0];
				field.field_type = 3;
				field.uint32_value = 0;
				advanceType = 0;
field =  m_field_list[1];
				field.field_type = 8;
				field.field_type_name = "tagSingleAdvanceShapeInfo";
				// An existing shape object is reset in place and kept. A new one is requested from
				// the factory only when shapeInfo is null.
				if(shapeInfo!=null){
					shapeInfo.reset();
				}
				else{
					shapeInfo = ProtoFactory.Instance().create_instance("tagSingleAdvanceShapeInfo") as tagSingleAdvanceShapeInfo;
				}
				field.object_value = shapeInfo;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007120>("UserProto007120",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;
				m_field_list[1].object_value = shapeInfo;

            serialize_stream(stream);
			}

			public override void Deserialize(ProtoReaderStream stream)
			{
				reset();
				unserialize_stream(stream);
                ProtoField field = null;
                field = m_field_list[0];
                advanceType = field.uint32_value;
                field = m_field_list[1];
				// The instance held before the read is disposed before the field is overwritten.
				// If the slot holds some other type, the as-cast leaves shapeInfo null, and the
				// next reset creates a fresh one.
				if(shapeInfo!=null){
					shapeInfo.Dispose();
				}
                shapeInfo = field.object_value as tagSingleAdvanceShapeInfo;
                field.object_value = null;

            }
		}
}

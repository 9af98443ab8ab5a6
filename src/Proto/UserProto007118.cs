/*
 * Moves a uint32 advance type and a uint32 current illusion level between public fields and two
 * base-class field slots. Serialize copies the fields into the slots and then calls
 * serialize_stream. Deserialize first clears everything with reset, lets unserialize_stream fill
 * the slots, and then copies them back into the fields.
 */
using System;

namespace Proto
{
    public class UserProto007118 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//幻化进阶类型
public UInt32	curIllusionLevel;	//当前幻化形象等级
public UserProto007118():base()
			{
				// The slot count of 2 matches indexes 0 and 1, which reset, Serialize and
				// Deserialize use. It is set before init_fields and reset run.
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
				field.field_type = 3;
				field.uint32_value = 0;
				curIllusionLevel = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007118>("UserProto007118",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;
				m_field_list[1].uint32_value = curIllusionLevel;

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
                curIllusionLevel = field.uint32_value;

            }
		}
}

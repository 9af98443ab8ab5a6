using System;

namespace Proto
{
    /// <summary>
    /// Carries a uint32 advance type, a bool auto-buy flag, a uint32 item ID and a uint32 cost item
    /// count in four slots. The bool travels as an int32 in a slot tagged with code 10, and the
    /// others use uint32 slots tagged with code 3. Serialize copies all four in before
    /// serialize_stream. Deserialize resets, reads and copies them back.
    /// </summary>
    public class UserProto007139 : ProtoMessage,IDisposable,IObjectInPool
		{
		public UInt32	advanceType;	//幻化进阶类型
public bool	autoBuyItem;	//物品是否自动购买
public UInt32	itemID;	//物品ID
public UInt32	costItemCount;	//需要物品数量
public UserProto007139():base()
			{
				m_field_size=4;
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
				// The bool slot uses int32_value, so reset clears that member rather than
				// uint32_value.
				field.field_type = 10;
				field.int32_value = 0;
				autoBuyItem = false;
field =  m_field_list[2];
				field.field_type = 3;
				field.uint32_value = 0;
				itemID = 0;
field =  m_field_list[3];
				field.field_type = 3;
				field.uint32_value = 0;
				costItemCount = 0;

			}
public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<UserProto007139>("UserProto007139",this);
            }
			public override  void Serialize(ProtoWriterStream stream)
			{
				m_field_list[0].uint32_value = advanceType;
				// true becomes 1 and false becomes 0 in the int32 slot.
				m_field_list[1].int32_value = autoBuyItem  ? 1 : 0;
				m_field_list[2].uint32_value = itemID;
				m_field_list[3].uint32_value = costItemCount;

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
                // Any nonzero int32 reads as true: a value of 2 still sets autoBuyItem, and only 0
                // clears it.
                autoBuyItem = !(field.int32_value==0);
                field = m_field_list[2];
                itemID = field.uint32_value;
                field = m_field_list[3];
                costItemCount = field.uint32_value;

            }
		}
}

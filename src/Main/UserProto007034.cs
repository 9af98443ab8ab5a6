/*
 * Four unsigned counters travel as protocol fields 0 to 3, in declaration order. Each Serialize
 * call copies the public fields into the field list before serialize_stream. Deserialize clears
 * everything first, so values left from an earlier use never survive into a new read.
 */
namespace Proto
{
    public class UserProto007034 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public uint advanceType;
public uint aptitudeDanNum;
public uint flyupDanNum;
public uint wuxingDanNum;

public UserProto007034()
{
m_field_size = 4;
init_fields();
reset();
}

/// <summary>
/// Runs from the constructor and again at the start of Deserialize. Each field in m_field_list and
/// its matching public member start at 0 under the same type code.
/// </summary>
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 3;
field.uint32_value = 0;
advanceType = 0;
field = m_field_list[1];
field.field_type = 3;
field.uint32_value = 0;
aptitudeDanNum = 0;
field = m_field_list[2];
field.field_type = 3;
field.uint32_value = 0;
flyupDanNum = 0;
field = m_field_list[3];
field.field_type = 3;
field.uint32_value = 0;
wuxingDanNum = 0;

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007034>("UserProto007034",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].uint32_value = advanceType;
m_field_list[1].uint32_value = aptitudeDanNum;
m_field_list[2].uint32_value = flyupDanNum;
m_field_list[3].uint32_value = wuxingDanNum;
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
aptitudeDanNum = field.uint32_value;
field = m_field_list[2];
flyupDanNum = field.uint32_value;
field = m_field_list[3];
wuxingDanNum = field.uint32_value;

}
    }
}

/*
 * Carries a list of tagProtoYibaoData entries in one list-typed field. reset disposes each held
 * entry and empties the list. Serialize points the field at yibaoDatas. Deserialize resets and
 * reads, then moves each entry from the list the field holds into yibaoDatas.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto
{

    public class UserProto007050 : ProtoMessage, System.IDisposable, IObjectInPool
    {
public List<tagProtoYibaoData> yibaoDatas = new List<tagProtoYibaoData>();

public UserProto007050()
{
m_field_size = 1;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 108;
field.field_type_name = "tagProtoYibaoData";

if (yibaoDatas != null && yibaoDatas.Count > 0)
{
for (int i = 0; i < yibaoDatas.Count; i++)
{
yibaoDatas[i].Dispose();
}
yibaoDatas.Clear();

}

if (field.object_value == null)
{

field.object_value = yibaoDatas;

}
else
{

(field.object_value as IList).Clear();

}

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<UserProto007050>("UserProto007050",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = yibaoDatas;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
IList t_iList = null;
field = m_field_list[0];
// Nulling the field lets the next reset bind it to yibaoDatas again. The read entries are copied
// into yibaoDatas, and the source list is cleared afterwards.
t_iList = field.object_value as IList;field.object_value = null;
if (null != t_iList)
{
for (int i = 0; i < t_iList.Count; i++)
{
yibaoDatas.Add(t_iList[i] as tagProtoYibaoData);
}
t_iList.Clear();

}

}
    }
}

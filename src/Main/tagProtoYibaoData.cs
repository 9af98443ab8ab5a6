/*
 * Describes one entry with four unsigned values and a list of skill IDs; the other messages use it
 * as a list element or a nested object. reset zeroes the values, empties skillIDs and binds it to
 * field 4. Serialize copies every member into fields 0 to 4 before writing. Deserialize reads the
 * stream, then takes the list in field 4 as skillIDs and detaches it from the field.
 */
using System.Collections;
using System.Collections.Generic;
namespace Proto
{

    public class tagProtoYibaoData : ProtoMessage, System.IDisposable, IObjectInPool
    {
public uint yibaoID;
public uint curAdvancedLevel;
public uint curStarLevel;
public uint score;
public List<uint> skillIDs = new List<uint>();

public tagProtoYibaoData()
{
m_field_size = 5;
init_fields();
reset();
}

public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 3;
field.uint32_value = 0;
yibaoID = 0;
field = m_field_list[1];
field.field_type = 3;
field.uint32_value = 0;
curAdvancedLevel = 0;
field = m_field_list[2];
field.field_type = 3;
field.uint32_value = 0;
curStarLevel = 0;
field = m_field_list[3];
field.field_type = 3;
field.uint32_value = 0;
score = 0;
field = m_field_list[4];
field.field_type = 103;
// Both lists are cleared because they can differ: after Deserialize the field is null and skillIDs
// is the list that was read, so this branch then binds that list to the field.
skillIDs.Clear();if(field.object_value == null){field.object_value = skillIDs;}else{(field.object_value as IList).Clear();}

}

public void Dispose()
{
ProtoFactory.Instance().recycle_instance<tagProtoYibaoData>("tagProtoYibaoData",this);
}

public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].uint32_value = yibaoID;
m_field_list[1].uint32_value = curAdvancedLevel;
m_field_list[2].uint32_value = curStarLevel;
m_field_list[3].uint32_value = score;
m_field_list[4].object_value = skillIDs;
serialize_stream(stream);
}

public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
yibaoID = field.uint32_value;
field = m_field_list[1];
curAdvancedLevel = field.uint32_value;
field = m_field_list[2];
curStarLevel = field.uint32_value;
field = m_field_list[3];
score = field.uint32_value;
field = m_field_list[4];
skillIDs = field.object_value as List<uint>;field.object_value = null;

}
    }
}

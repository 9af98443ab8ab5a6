/*
 * Holds pooled message classes whose public fields carry dungeon IDs, times, helper entries, team
 * member GUIDs, answer results and match flags, each mapped onto numbered slots of the inherited
 * m_field_list. Each class follows the same cycle. The constructor sets the slot count, calls
 * init_fields and then reset. Serialize copies the fields into the slots before serialize_stream,
 * and Deserialize resets, runs unserialize_stream and copies the slots back. tagDungeonHelperInfo
 * and tagTeamMemberDungeonCheckData are the element types of the lists in UserProto014048 and
 * UserProto014062, whose reset disposes every element before clearing the list.
 */
using System;
namespace Proto
{
/// <summary>
/// Carries one uint, dungeonID, in slot 0.
/// </summary>
public class UserProto014047: ProtoMessage,IDisposable,IObjectInPool{
public uint dungeonID;


public UserProto014047()
{
	m_field_size=1;
	init_fields();
	// reset indexes m_field_list, so it has to run after init_fields.
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	dungeonID = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014047>("UserProto014047",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = dungeonID;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// Resetting first means a slot the stream leaves unfilled reads back as 0 instead of a value from
// an earlier use of this pooled instance.
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	dungeonID = tempField.uint32_value;
}
}
/// <summary>
/// Element type of UserProto014048.helperList, with three slots: a uint, a string and a uint.
/// </summary>
public class tagDungeonHelperInfo: ProtoMessage,IDisposable,IObjectInPool{
public uint helperCareer;
public string helperName = string.Empty;
public uint helperLevel;


public tagDungeonHelperInfo()
{
	m_field_size=3;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	helperCareer = 0;
	tempField = m_field_list[1];
	// In this file code 7 goes with string_value, paired here with the empty-string default.
	tempField.field_type = 7;
	tempField.string_value = string.Empty;
	helperName = string.Empty;
	tempField = m_field_list[2];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	helperLevel = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<tagDungeonHelperInfo>("tagDungeonHelperInfo",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = helperCareer;
	// The string is copied into the slot as it stands; reset and the field initializer only ensure
	// it starts as string.Empty.
	m_field_list[1].string_value = helperName;
	m_field_list[2].uint32_value = helperLevel;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	helperCareer = tempField.uint32_value;
tempField = m_field_list[1];
	// Takes whatever string unserialize_stream left in slot 1, which is string.Empty after reset
	// if the stream set nothing.
	helperName = tempField.string_value;
tempField = m_field_list[2];
	helperLevel = tempField.uint32_value;
}
}
public class UserProto014048: ProtoMessage,IDisposable,IObjectInPool{
public uint dungeonID;
public uint dungeonWillStartTime;
/// <summary>
/// Owns pooled tagDungeonHelperInfo objects; reset disposes each and clears the list, so references
/// taken from it should not outlive the next reset or Deserialize.
/// </summary>
public System.Collections.Generic.List<tagDungeonHelperInfo> helperList = new System.Collections.Generic.List<tagDungeonHelperInfo>();


public UserProto014048()
{
	m_field_size=3;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	dungeonID = 0;
	tempField = m_field_list[1];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	dungeonWillStartTime = 0;
	tempField = m_field_list[2];
	tempField.field_type = 108;
	// Names the element class of the list held in this slot.
	tempField.field_type_name = "tagDungeonHelperInfo";
	if(helperList!=null&&helperList.Count>0){
		for(int i=0;i<helperList.Count;i++){
		helperList[i].Dispose();
		}
		helperList.Clear();
	}
		// Within this class the slot holds either helperList or null: null after a Deserialize,
		// when helperList is hooked back in, otherwise the same list, already emptied.
		if(tempField.object_value==null){
		tempField.object_value = helperList;
		}
		else{
		(tempField.object_value as System.Collections.IList).Clear();
		}
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014048>("UserProto014048",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = dungeonID;
	m_field_list[1].uint32_value = dungeonWillStartTime;
	// Points slot 2 at helperList so serialize_stream writes its current entries.
	m_field_list[2].object_value = helperList;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
	System.Collections.IList iListImpl;
tempField = m_field_list[0];
	dungeonID = tempField.uint32_value;
tempField = m_field_list[1];
	dungeonWillStartTime = tempField.uint32_value;
	tempField = m_field_list[2];
// Moves the decoded helper entries from the slot's list into helperList, then detaches the slot.
iListImpl=tempField.object_value as System.Collections.IList;
tempField.object_value = null;
if(iListImpl!=null){
for(int i=0;i<iListImpl.Count;i++){
helperList.Add(iListImpl[i] as tagDungeonHelperInfo);
}
// Emptying the slot's list leaves helperList as the list that still holds the entries.
iListImpl.Clear();
}
}
}
/// <summary>
/// Carries one uint, answerResult, in slot 0.
/// </summary>
public class UserProto014049: ProtoMessage,IDisposable,IObjectInPool{
public uint answerResult;


public UserProto014049()
{
	m_field_size=1;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	answerResult = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014049>("UserProto014049",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = answerResult;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	answerResult = tempField.uint32_value;
}
}
/// <summary>
/// Pairs a 64-bit member GUID in slot 0 with a uint answer result in slot 1.
/// </summary>
public class UserProto014050: ProtoMessage,IDisposable,IObjectInPool{
public ulong teamMemberGuid;
public uint answerResult;


public UserProto014050()
{
	m_field_size=2;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	// In this file code 4 goes with uint64_value, used for the ulong GUID.
	tempField.field_type = 4;
	tempField.uint64_value = 0;
	teamMemberGuid = 0;
	tempField = m_field_list[1];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	answerResult = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014050>("UserProto014050",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint64_value = teamMemberGuid;
	m_field_list[1].uint32_value = answerResult;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	teamMemberGuid = tempField.uint64_value;
tempField = m_field_list[1];
	answerResult = tempField.uint32_value;
}
}
/// <summary>
/// Fieldless message; reset is empty, and Serialize and Deserialize only call the base stream
/// routines.
/// </summary>
public class UserProto014051: ProtoMessage,IDisposable,IObjectInPool{

public UserProto014051()
{
	m_field_size=0;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014051>("UserProto014051",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
/// <summary>
/// Fieldless message with the same shape as UserProto014051.
/// </summary>
public class UserProto014052: ProtoMessage,IDisposable,IObjectInPool{

public UserProto014052()
{
	m_field_size=0;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014052>("UserProto014052",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
/// <summary>
/// Fieldless message with the same shape as UserProto014051.
/// </summary>
public class UserProto014053: ProtoMessage,IDisposable,IObjectInPool{

public UserProto014053()
{
	m_field_size=0;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014053>("UserProto014053",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
/// <summary>
/// Carries a signed dungeon ID and a uint start time.
/// </summary>
public class UserProto014054: ProtoMessage,IDisposable,IObjectInPool{
public int dstDungeonID;
public uint matchStartTime;


public UserProto014054()
{
	m_field_size=2;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	// Code 1 goes with int32_value, matching the signed dstDungeonID; UserProto014062 holds its
	// dstDungeonID as uint instead.
	tempField.field_type = 1;
	tempField.int32_value = 0;
	dstDungeonID = 0;
	tempField = m_field_list[1];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	matchStartTime = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014054>("UserProto014054",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].int32_value = dstDungeonID;
	m_field_list[1].uint32_value = matchStartTime;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	// Read back as a signed int, so a negative value written by Serialize comes back unchanged.
	dstDungeonID = tempField.int32_value;
tempField = m_field_list[1];
	matchStartTime = tempField.uint32_value;
}
}
/// <summary>
/// Carries one uint, opType, in slot 0.
/// </summary>
public class UserProto014055: ProtoMessage,IDisposable,IObjectInPool{
public uint opType;


public UserProto014055()
{
	m_field_size=1;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	opType = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014055>("UserProto014055",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = opType;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	opType = tempField.uint32_value;
}
}
/// <summary>
/// Carries one boolean, sent as int32.
/// </summary>
public class UserProto014056: ProtoMessage,IDisposable,IObjectInPool{
public bool matchFlag;


public UserProto014056()
{
	m_field_size=1;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 10;
	tempField.int32_value = 0;
	matchFlag = false;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014056>("UserProto014056",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	// true goes out as 1 and false as 0.
	m_field_list[0].int32_value = (matchFlag)?1:0;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
// Only 0 reads as false; 1 or any other non-zero value gives true.
matchFlag = !(tempField.int32_value == 0);
}
}
/// <summary>
/// Fieldless message.
/// </summary>
public class UserProto014057: ProtoMessage,IDisposable,IObjectInPool{

public UserProto014057()
{
	m_field_size=0;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014057>("UserProto014057",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
/// <summary>
/// Fieldless message.
/// </summary>
public class UserProto014059: ProtoMessage,IDisposable,IObjectInPool{

public UserProto014059()
{
	m_field_size=0;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014059>("UserProto014059",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
/// <summary>
/// Carries one ulong GUID in slot 0, using the same code 4 with uint64_value as UserProto014050.
/// </summary>
public class UserProto014060: ProtoMessage,IDisposable,IObjectInPool{
public ulong teamMemberGuid;


public UserProto014060()
{
	m_field_size=1;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 4;
	tempField.uint64_value = 0;
	teamMemberGuid = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014060>("UserProto014060",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint64_value = teamMemberGuid;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	teamMemberGuid = tempField.uint64_value;
}
}
/// <summary>
/// Element type of UserProto014062.memberCheckResults: a ulong GUID, a string name and a signed int
/// result.
/// </summary>
public class tagTeamMemberDungeonCheckData: ProtoMessage,IDisposable,IObjectInPool{
public ulong memberGuid;
public string memberName = string.Empty;
public int checkResult;


public tagTeamMemberDungeonCheckData()
{
	m_field_size=3;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 4;
	tempField.uint64_value = 0;
	memberGuid = 0;
	tempField = m_field_list[1];
	tempField.field_type = 7;
	// Both the slot and the field start as string.Empty, so an unfilled name deserializes to empty
	// text.
	tempField.string_value = string.Empty;
	memberName = string.Empty;
	tempField = m_field_list[2];
	tempField.field_type = 1;
	tempField.int32_value = 0;
	checkResult = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<tagTeamMemberDungeonCheckData>("tagTeamMemberDungeonCheckData",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint64_value = memberGuid;
	m_field_list[1].string_value = memberName;
	m_field_list[2].int32_value = checkResult;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	memberGuid = tempField.uint64_value;
tempField = m_field_list[1];
	memberName = tempField.string_value;
tempField = m_field_list[2];
	// checkResult is signed, so negative values round-trip through int32_value.
	checkResult = tempField.int32_value;
}
}
/// <summary>
/// Pairs a uint dungeon ID with a list of per-member check records that it owns and disposes on
/// reset.
/// </summary>
public class UserProto014062: ProtoMessage,IDisposable,IObjectInPool{
public uint dstDungeonID;
public System.Collections.Generic.List<tagTeamMemberDungeonCheckData> memberCheckResults = new System.Collections.Generic.List<tagTeamMemberDungeonCheckData>();


public UserProto014062()
{
	m_field_size=2;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	dstDungeonID = 0;
	tempField = m_field_list[1];
	tempField.field_type = 108;
	tempField.field_type_name = "tagTeamMemberDungeonCheckData";
	// Each record is returned to ProtoFactory through its own Dispose before the list is emptied;
	// the check skips the loop for an empty list.
	if(memberCheckResults!=null&&memberCheckResults.Count>0){
		for(int i=0;i<memberCheckResults.Count;i++){
		memberCheckResults[i].Dispose();
		}
		memberCheckResults.Clear();
	}
		// Within this class the slot holds either memberCheckResults or null, so this reattaches
		// the list after a Deserialize and otherwise clears it again.
		if(tempField.object_value==null){
		tempField.object_value = memberCheckResults;
		}
		else{
		(tempField.object_value as System.Collections.IList).Clear();
		}
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto014062>("UserProto014062",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = dstDungeonID;
	// Points slot 1 at the current list so serialize_stream writes its records.
	m_field_list[1].object_value = memberCheckResults;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
	System.Collections.IList iListImpl;
tempField = m_field_list[0];
	dstDungeonID = tempField.uint32_value;
	tempField = m_field_list[1];
// Moves the decoded records into memberCheckResults, keeping the field's own list object, and
// detaches the slot so the next reset hooks memberCheckResults back in.
iListImpl=tempField.object_value as System.Collections.IList;
tempField.object_value = null;
if(iListImpl!=null){
for(int i=0;i<iListImpl.Count;i++){
memberCheckResults.Add(iListImpl[i] as tagTeamMemberDungeonCheckData);
}
// Emptying the slot's list leaves memberCheckResults as the list that still holds the records.
iListImpl.Clear();
}
}
}
}

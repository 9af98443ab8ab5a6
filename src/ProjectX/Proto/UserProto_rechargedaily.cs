/*
 * Holds pooled message classes, each mapping its public fields onto numbered slots of the
 * inherited m_field_list. Each class follows the same cycle. The constructor sets the slot count,
 * calls init_fields and then reset. Serialize copies the public fields into the slots before
 * serialize_stream writes them, and Deserialize resets, lets unserialize_stream fill the slots,
 * then copies them back into the fields. Booleans travel as int32 1 or 0, list fields share a List
 * object with their slot, and Dispose passes the instance and its class name to ProtoFactory's
 * recycle_instance.
 */
using System;
namespace Proto
{
/// <summary>
/// Has no fields: m_field_size is 0, so reset has no slot to touch and Serialize and Deserialize
/// only run the base stream routines.
/// </summary>
public class UserProto015001: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015001()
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
					// The name string passed here matches the class name, as it does in every
					// class in this file.
					ProtoFactory.Instance().recycle_instance<UserProto015001>("UserProto015001",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// reset runs before unserialize_stream, so any slot the stream leaves untouched holds its default
// rather than a value from an earlier use of this pooled instance.
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
}
}
public class UserProto015002: ProtoMessage,IDisposable,IObjectInPool{
public float totalRechargeCash;
public uint totalRechargeGameMoney;
/// <summary>
/// Shared by reference with slot 2: reset hooks this list into the slot, and Deserialize replaces
/// this field with the list the slot ends up holding.
/// </summary>
public System.Collections.Generic.List<uint> firstRechargeGotBonusIndexes = new System.Collections.Generic.List<uint>();
public bool firstRechargePanelGotBonusFlag;
public uint firstRechargedTimestamp;


public UserProto015002()
{
	// Five slots, indexed 0 to 4 in the order of the public fields above; reset indexes
	// m_field_list, so it must come after init_fields.
	m_field_size=5;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	// Each slot gets a type code and a zero value next to its public field; in this class code 5
	// goes with float_value, 3 with uint32_value and 10 with int32_value.
	tempField.field_type = 5;
	tempField.float_value = 0;
	totalRechargeCash = 0;
	tempField = m_field_list[1];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	totalRechargeGameMoney = 0;
	tempField = m_field_list[2];
	// This slot holds a list, so its value lives in object_value instead of a typed member.
	tempField.field_type = 103;
	firstRechargeGotBonusIndexes.Clear();
	// On the first reset the slot is empty and receives this list itself; afterwards it already
	// holds a list, which is cleared in place so no indexes from an earlier message survive.
	if(tempField.object_value==null){
		tempField.object_value = firstRechargeGotBonusIndexes;
	}
	else{
		(tempField.object_value as System.Collections.IList).Clear();
	}
	tempField = m_field_list[3];
	tempField.field_type = 10;
	tempField.int32_value = 0;
	firstRechargePanelGotBonusFlag = false;
	tempField = m_field_list[4];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	firstRechargedTimestamp = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015002>("UserProto015002",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	// The public fields are the source of the written values: every Serialize overwrites all five
	// slots, so edits made directly to m_field_list are lost.
	m_field_list[0].float_value = totalRechargeCash;
	m_field_list[1].uint32_value = totalRechargeGameMoney;
	// Re-points the slot at the current list, since Deserialize may have swapped the field to a
	// different list object.
	m_field_list[2].object_value = firstRechargeGotBonusIndexes;
	// true is written as 1, false as 0.
	m_field_list[3].int32_value = (firstRechargePanelGotBonusFlag)?1:0;
	m_field_list[4].uint32_value = firstRechargedTimestamp;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	totalRechargeCash = tempField.float_value;
tempField = m_field_list[1];
	totalRechargeGameMoney = tempField.uint32_value;
tempField = m_field_list[2];
// Takes over the List<uint> left in the slot instead of copying its items, so the field and the
// decoded list become one object.
firstRechargeGotBonusIndexes =tempField.object_value as System.Collections.Generic.List<uint>;
// Detaching the slot means the next reset finds it null and hooks the field's list back in.
tempField.object_value = null;
tempField = m_field_list[3];
// Any non-zero value reads as true: 1 or 7 give true, and only 0 gives false.
firstRechargePanelGotBonusFlag = !(tempField.int32_value == 0);
tempField = m_field_list[4];
	firstRechargedTimestamp = tempField.uint32_value;
}
}
/// <summary>
/// Carries one uint, bonusIndex, in slot 0.
/// </summary>
public class UserProto015003: ProtoMessage,IDisposable,IObjectInPool{
public uint bonusIndex;


public UserProto015003()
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
	bonusIndex = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015003>("UserProto015003",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = bonusIndex;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	bonusIndex = tempField.uint32_value;
}
}
/// <summary>
/// Same fieldless shape as UserProto015001.
/// </summary>
public class UserProto015005: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015005()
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
					ProtoFactory.Instance().recycle_instance<UserProto015005>("UserProto015005",this);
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
/// Fieldless message; its methods only call the base init, stream and recycle routines.
/// </summary>
public class UserProto015007: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015007()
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
					ProtoFactory.Instance().recycle_instance<UserProto015007>("UserProto015007",this);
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
/// Element type of UserProto015008's record list: a uint index in slot 0 and a flag in slot 1
/// stored as int32 1 or 0.
/// </summary>
public class tagDailyFirstRechargeGotBonusRecord: ProtoMessage,IDisposable,IObjectInPool{
public uint bonusIndex;
public bool gotBonusFlag;


public tagDailyFirstRechargeGotBonusRecord()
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
	bonusIndex = 0;
	tempField = m_field_list[1];
	tempField.field_type = 10;
	tempField.int32_value = 0;
	gotBonusFlag = false;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<tagDailyFirstRechargeGotBonusRecord>("tagDailyFirstRechargeGotBonusRecord",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = bonusIndex;
	m_field_list[1].int32_value = (gotBonusFlag)?1:0;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	bonusIndex = tempField.uint32_value;
tempField = m_field_list[1];
// A stored 0 gives false; any other value gives true.
gotBonusFlag = !(tempField.int32_value == 0);
}
}
public class UserProto015008: ProtoMessage,IDisposable,IObjectInPool{
public uint stagePlayerLevel;
/// <summary>
/// Owns pooled record objects: reset disposes every element before clearing, so a record read from
/// here should not be used after this message is reset or deserialized again.
/// </summary>
public System.Collections.Generic.List<tagDailyFirstRechargeGotBonusRecord> dailyFirstChargeBonusRecords = new System.Collections.Generic.List<tagDailyFirstRechargeGotBonusRecord>();
public uint rechargeAddupDays;
public bool rechargeAddupBonusFlag;


public UserProto015008()
{
	m_field_size=4;
	init_fields();
	reset();
}
public void reset()
{
	ProtoField tempField = null;
	tempField = m_field_list[0];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	stagePlayerLevel = 0;
	tempField = m_field_list[1];
	tempField.field_type = 108;
	// Names the element class of the list held in this slot.
	tempField.field_type_name = "tagDailyFirstRechargeGotBonusRecord";
	// The null and count check skips the dispose loop when there is nothing to release; each
	// record goes back to ProtoFactory through its own Dispose.
	if(dailyFirstChargeBonusRecords!=null&&dailyFirstChargeBonusRecords.Count>0){
		for(int i=0;i<dailyFirstChargeBonusRecords.Count;i++){
		dailyFirstChargeBonusRecords[i].Dispose();
		}
		dailyFirstChargeBonusRecords.Clear();
	}
		// Within this class the slot holds either this list or null, so the else branch clears an
		// already-empty list and the null branch reattaches it after a Deserialize.
		if(tempField.object_value==null){
		tempField.object_value = dailyFirstChargeBonusRecords;
		}
		else{
		(tempField.object_value as System.Collections.IList).Clear();
		}
	tempField = m_field_list[2];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	rechargeAddupDays = 0;
	tempField = m_field_list[3];
	tempField.field_type = 10;
	tempField.int32_value = 0;
	rechargeAddupBonusFlag = false;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015008>("UserProto015008",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = stagePlayerLevel;
	m_field_list[1].object_value = dailyFirstChargeBonusRecords;
	m_field_list[2].uint32_value = rechargeAddupDays;
	m_field_list[3].int32_value = (rechargeAddupBonusFlag)?1:0;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
	System.Collections.IList iListImpl;
tempField = m_field_list[0];
	stagePlayerLevel = tempField.uint32_value;
	tempField = m_field_list[1];
// Moves the decoded records from the slot's list into dailyFirstChargeBonusRecords one by one,
// keeping the field's own list object, unlike the uint list in UserProto015002.
iListImpl=tempField.object_value as System.Collections.IList;
tempField.object_value = null;
if(iListImpl!=null){
for(int i=0;i<iListImpl.Count;i++){
dailyFirstChargeBonusRecords.Add(iListImpl[i] as tagDailyFirstRechargeGotBonusRecord);
}
// Emptying the slot's list leaves dailyFirstChargeBonusRecords as the list that still holds the
// records.
iListImpl.Clear();
}
tempField = m_field_list[2];
	rechargeAddupDays = tempField.uint32_value;
tempField = m_field_list[3];
rechargeAddupBonusFlag = !(tempField.int32_value == 0);
}
}
/// <summary>
/// Carries one uint, bonusIndex, in slot 0, in the same form as UserProto015003.
/// </summary>
public class UserProto015009: ProtoMessage,IDisposable,IObjectInPool{
public uint bonusIndex;


public UserProto015009()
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
	bonusIndex = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015009>("UserProto015009",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = bonusIndex;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	bonusIndex = tempField.uint32_value;
}
}
public class UserProto015010: ProtoMessage,IDisposable,IObjectInPool{
public uint bonusIndex;


public UserProto015010()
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
	bonusIndex = 0;
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015010>("UserProto015010",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = bonusIndex;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
tempField = m_field_list[0];
	bonusIndex = tempField.uint32_value;
}
}
/// <summary>
/// Fieldless message, like UserProto015001.
/// </summary>
public class UserProto015011: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015011()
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
					ProtoFactory.Instance().recycle_instance<UserProto015011>("UserProto015011",this);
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
public class UserProto015012: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015012()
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
					ProtoFactory.Instance().recycle_instance<UserProto015012>("UserProto015012",this);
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
public class UserProto015013: ProtoMessage,IDisposable,IObjectInPool{

public UserProto015013()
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
					ProtoFactory.Instance().recycle_instance<UserProto015013>("UserProto015013",this);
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
public class UserProto015014: ProtoMessage,IDisposable,IObjectInPool{
public uint rebateCashValue;
public uint rebateBindCashValue;
/// <summary>
/// Owned list of tagSingleItemInfo objects; reset disposes each one and clears the list before
/// hooking it into slot 2.
/// </summary>
public System.Collections.Generic.List<tagSingleItemInfo> rebateItemList = new System.Collections.Generic.List<tagSingleItemInfo>();


public UserProto015014()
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
	rebateCashValue = 0;
	tempField = m_field_list[1];
	tempField.field_type = 3;
	tempField.uint32_value = 0;
	rebateBindCashValue = 0;
	tempField = m_field_list[2];
	tempField.field_type = 108;
	tempField.field_type_name = "tagSingleItemInfo";
	if(rebateItemList!=null&&rebateItemList.Count>0){
		for(int i=0;i<rebateItemList.Count;i++){
		rebateItemList[i].Dispose();
		}
		rebateItemList.Clear();
	}
		if(tempField.object_value==null){
		tempField.object_value = rebateItemList;
		}
		else{
		(tempField.object_value as System.Collections.IList).Clear();
		}
}
	public void Dispose(){
					ProtoFactory.Instance().recycle_instance<UserProto015014>("UserProto015014",this);
	}

public override void Serialize(ProtoWriterStream stream)
{
	m_field_list[0].uint32_value = rebateCashValue;
	m_field_list[1].uint32_value = rebateBindCashValue;
	// Hands the current list to slot 2 so serialize_stream writes its elements.
	m_field_list[2].object_value = rebateItemList;
	serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
	ProtoField tempField = null;
	System.Collections.IList iListImpl;
tempField = m_field_list[0];
	rebateCashValue = tempField.uint32_value;
tempField = m_field_list[1];
	rebateBindCashValue = tempField.uint32_value;
	tempField = m_field_list[2];
// Copies the decoded items into rebateItemList, then clears and detaches the slot's list so the
// next reset reattaches rebateItemList.
iListImpl=tempField.object_value as System.Collections.IList;
tempField.object_value = null;
if(iListImpl!=null){
for(int i=0;i<iListImpl.Count;i++){
rebateItemList.Add(iListImpl[i] as tagSingleItemInfo);
}
iListImpl.Clear();
}
}
}
}

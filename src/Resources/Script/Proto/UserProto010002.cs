/*
 * Holds one message of 35 fields, two unsigned integers followed by lists and single nested
 * records, and moves them between its public members and the indexed slots of m_field_list. The
 * constructor sets the slot count, builds the slots and calls reset, which tags each slot with a
 * wire type and nested type name and links it to the matching member. Serialize copies each member
 * into its slot and then encodes. Deserialize resets, decodes into the slots, then moves each
 * decoded value or element back into the members and empties the slot. All three methods rely on
 * the same member-to-index order, and Dispose hands the instance back to ProtoFactory.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
  /// <summary>
  /// Callers read and write the public members directly, while m_field_list is the indexed staging
  /// area that reset, Serialize and Deserialize fill. Dispose passes instances back to ProtoFactory
  /// under the name "UserProto010002", the same string pattern the field initializers use to ask
  /// the factory for nested records.
  /// </summary>
  public class UserProto010002 : ProtoMessage, IDisposable, IObjectInPool
  {
    /// <summary>
    /// Slot 0, tagged UINT by reset. reset zeroes both this member and the slot's uint32_value,
    /// Serialize copies this member into the slot, and Deserialize copies the slot back.
    /// </summary>
    public UInt32 dungeonType ;
    /// <summary>
    /// Slot 1, handled exactly like dungeonType in slot 0.
    /// </summary>
    public UInt32 dungeonSubType ;
    /// <summary>
    /// Slot 2, a MESSAGE slot. Each List member in this class owns its elements: reset calls
    /// Dispose on every element before clearing the list, and Deserialize calls reset first. A
    /// caller that keeps a reference to an element past the next reset or Deserialize therefore
    /// holds an object that has already been handed to Dispose.
    /// </summary>
    public List<tagSingleAdvanceDungeonData> advacedDungeonDataList = new List<tagSingleAdvanceDungeonData>();
    /// <summary>
    /// Slot 3, an OBJECT slot. Single records start as factory instances. The as cast yields null
    /// if the factory returns some other type, and reset then calls the factory again. Deserialize
    /// can replace this reference, so callers should read the member again after decoding rather
    /// than cache it.
    /// </summary>
    public tagSingleExpDungeonData expDungeonData = ProtoFactory.Instance().create_instance("tagSingleExpDungeonData") as tagSingleExpDungeonData;
    /// <summary>
    /// Slot 4. This element type also appears in slots 5 and 22, which are told apart only by their
    /// index.
    /// </summary>
    public List<tagSinglePersonBossData> personBossDataList = new List<tagSinglePersonBossData>();
    /// <summary>
    /// Slot 5, a second list of the same element type as slot 4.
    /// </summary>
    public List<tagSinglePersonBossData> personVipBossDataList = new List<tagSinglePersonBossData>();
    /// <summary>
    /// Slots 6 to 11 are six lists that share the element type tagSinglePveClimbTowerDungeonData
    /// and the same field_type_name. In this class only the slot index separates them, so the
    /// indices in reset, Serialize and Deserialize must stay aligned for each of the six.
    /// </summary>
    public List<tagSinglePveClimbTowerDungeonData> skyGeneralDataList = new List<tagSinglePveClimbTowerDungeonData>();
    public List<tagSinglePveClimbTowerDungeonData> skyBarrierDataList = new List<tagSinglePveClimbTowerDungeonData>();
    public List<tagSinglePveClimbTowerDungeonData> heroTrialsDataList = new List<tagSinglePveClimbTowerDungeonData>();
    public List<tagSinglePveClimbTowerDungeonData> WarriorTowerDataList = new List<tagSinglePveClimbTowerDungeonData>();
    public List<tagSinglePveClimbTowerDungeonData> godTempleDataList = new List<tagSinglePveClimbTowerDungeonData>();
    public List<tagSinglePveClimbTowerDungeonData> hellTrialDataList = new List<tagSinglePveClimbTowerDungeonData>();
    /// <summary>
    /// Slot 12. Slots 12, 13, 14, 18 and 31 each hold a single tagSingleTeamDungeonData record, and
    /// each gets its own factory instance.
    /// </summary>
    public tagSingleTeamDungeonData teamSGHLDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
    public tagSingleTeamDungeonData teamSGSLDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
    public tagSingleTeamDungeonData teamBHNVDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
    /// <summary>
    /// Slot 15, a list of tagSinglePersonalDramaDungeonData.
    /// </summary>
    public List<tagSinglePersonalDramaDungeonData> dramaDungeonDataList = new List<tagSinglePersonalDramaDungeonData>();
    /// <summary>
    /// Slot 16, the only OBJECT slot typed tagSingleTeamEquipDungeonData.
    /// </summary>
    public tagSingleTeamEquipDungeonData teamEQUIPDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamEquipDungeonData") as tagSingleTeamEquipDungeonData;
    /// <summary>
    /// Slot 17, a list of tagPersonalBHNSDungeonData.
    /// </summary>
    public List<tagPersonalBHNSDungeonData> personalBHNSDataList = new List<tagPersonalBHNSDungeonData>();
    /// <summary>
    /// Slot 18, another single tagSingleTeamDungeonData record.
    /// </summary>
    public tagSingleTeamDungeonData teamEXPDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
    /// <summary>
    /// Slot 19. Slots 19, 20, 21, 23, 25, 27, 28 and 29 are lists of
    /// tagSinglePersonalDungeonRegularData, and slot 30 holds a single record of that same type.
    /// </summary>
    public List<tagSinglePersonalDungeonRegularData> personalGuildProtectNpcDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    public List<tagSinglePersonalDungeonRegularData> personalGuildKillMonsterDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    public List<tagSinglePersonalDungeonRegularData> personalGuildWaveDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    /// <summary>
    /// Slot 22, the third list of tagSinglePersonBossData after slots 4 and 5.
    /// </summary>
    public List<tagSinglePersonBossData> personZZBossDataList = new List<tagSinglePersonBossData>();
    public List<tagSinglePersonalDungeonRegularData> personalEquipDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    /// <summary>
    /// Slot 24, a list of tagPersonalSGHLDungeonData.
    /// </summary>
    public List<tagPersonalSGHLDungeonData> personalSGHLDataList = new List<tagPersonalSGHLDungeonData>();
    public List<tagSinglePersonalDungeonRegularData> personalWorldBossGuideDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    /// <summary>
    /// Slot 26, a list of tagSingleSeizeMountDungeonData.
    /// </summary>
    public List<tagSingleSeizeMountDungeonData> personalSeizeMountData = new List<tagSingleSeizeMountDungeonData>();
    public List<tagSinglePersonalDungeonRegularData> fazeDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    public List<tagSinglePersonalDungeonRegularData> personalScoreDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    public List<tagSinglePersonalDungeonRegularData> personalMZXFDungeonData = new List<tagSinglePersonalDungeonRegularData>();
    /// <summary>
    /// Slot 30. Although its type is shared with the list slots around it, reset tags this slot
    /// OBJECT rather than MESSAGE.
    /// </summary>
    public tagSinglePersonalDungeonRegularData personalJMDLDungeonData = ProtoFactory.Instance().create_instance("tagSinglePersonalDungeonRegularData") as tagSinglePersonalDungeonRegularData;
    /// <summary>
    /// Slot 31, the last single tagSingleTeamDungeonData record.
    /// </summary>
    public tagSingleTeamDungeonData teamCoupleDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
    /// <summary>
    /// Slot 32, a list of tagSinglePartnerAdvanceDungeonData.
    /// </summary>
    public List<tagSinglePartnerAdvanceDungeonData> partnerAdvanceDungeonDatas = new List<tagSinglePartnerAdvanceDungeonData>();
    /// <summary>
    /// Slots 33 and 34 share tagSingleClimbTowerFYZMDungeonData. Slot 34 is the highest index,
    /// which is m_field_size minus one.
    /// </summary>
    public List<tagSingleClimbTowerFYZMDungeonData> fengyaoTowerDungeonDataList = new List<tagSingleClimbTowerFYZMDungeonData>();
    public List<tagSingleClimbTowerFYZMDungeonData> zhenmoTowerDungeonDataList = new List<tagSingleClimbTowerFYZMDungeonData>();

    /// <summary>
    /// The count of 35 is set before init_fields and reset run. To add a member, raise this count
    /// and add a block at the new index in reset, Serialize and Deserialize.
    /// </summary>
    public UserProto010002() :base()
    {
      m_field_size = 35;
      // reset reads m_field_list[0] through m_field_list[34] right after this call, so those slots
      // must exist once init_fields returns.
      init_fields();
      // Links each slot to the lists and records created by the field initializers, so a freshly
      // built instance already has every slot tagged.
      reset();
    }

    /// <summary>
    /// Returns every member to an empty state and re-tags every slot. For each list, reset disposes
    /// the elements, clears the list, then either links an empty slot to the member list or clears
    /// whatever list the slot already holds. For each single record, it resets the existing record
    /// in place, or creates one if the member is null, and always stores it in the slot. Example:
    /// with two elements in personBossDataList after a Deserialize, reset disposes both and leaves
    /// Count at 0. Because Deserialize had nulled slot 4, reset then points slot 4 back at
    /// personBossDataList.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0] ;
      // UINT slots carry their value in uint32_value. The member is zeroed alongside the slot so
      // the two agree after reset.
      field.field_type = (ulong)Field_Type.UINT;
      field.uint32_value = 0;
      dungeonType = 0;
      field = m_field_list[1] ;
      field.field_type = (ulong)Field_Type.UINT;
      field.uint32_value = 0;
      dungeonSubType = 0;
      field = m_field_list[2] ;
      // In this class MESSAGE tags every List member and OBJECT tags every single record.
      // field_type_name names the nested record type in both cases.
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSingleAdvanceDungeonData";
      // Elements are disposed before Clear because Clear alone only drops the references without
      // calling Dispose. The null check covers a caller that assigned null to the member.
      if(null != advacedDungeonDataList && advacedDungeonDataList.Count > 0)
      {
        for(int i = 0;i < advacedDungeonDataList.Count; i++)
        {
          advacedDungeonDataList[i].Dispose();
        }
        advacedDungeonDataList.Clear();
      }
      // After Deserialize the slot is null, so this branch links it to the member list. If
      // Serialize last set the slot to the member list, the else branch clears that same list
      // again. If the slot holds some other list, that list is cleared but stays in the slot
      // instead of the member list.
      if(null == field.object_value)
      {
        field.object_value = advacedDungeonDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[3] ;
      // OBJECT slot. The record is reused through its own reset rather than disposed, so the same
      // instance survives a reset.
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleExpDungeonData";
      // The member can be null because a caller assigned null, because the factory cast failed, or
      // because Deserialize took a null or mistyped slot value. In each case a fresh factory
      // instance is created here.
      if(null != expDungeonData)
      {
        expDungeonData.reset();
      }
      else
      {
        expDungeonData = ProtoFactory.Instance().create_instance("tagSingleExpDungeonData") as tagSingleExpDungeonData;
      }
      // Unlike the list slots, this always overwrites object_value, so the slot ends up pointing
      // at the live member record.
      field.object_value = expDungeonData;
      field = m_field_list[4] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonBossData";
      // Slot 4 follows the same dispose, clear and link steps as slot 2.
      if(null != personBossDataList && personBossDataList.Count > 0)
      {
        for(int i = 0;i < personBossDataList.Count; i++)
        {
          personBossDataList[i].Dispose();
        }
        personBossDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personBossDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[5] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonBossData";
      if(null != personVipBossDataList && personVipBossDataList.Count > 0)
      {
        for(int i = 0;i < personVipBossDataList.Count; i++)
        {
          personVipBossDataList[i].Dispose();
        }
        personVipBossDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personVipBossDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slots 6 to 11 repeat the list steps for six members of one element type. Any change to
      // those steps has to be made in every block.
      field = m_field_list[6] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != skyGeneralDataList && skyGeneralDataList.Count > 0)
      {
        for(int i = 0;i < skyGeneralDataList.Count; i++)
        {
          skyGeneralDataList[i].Dispose();
        }
        skyGeneralDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = skyGeneralDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[7] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != skyBarrierDataList && skyBarrierDataList.Count > 0)
      {
        for(int i = 0;i < skyBarrierDataList.Count; i++)
        {
          skyBarrierDataList[i].Dispose();
        }
        skyBarrierDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = skyBarrierDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[8] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != heroTrialsDataList && heroTrialsDataList.Count > 0)
      {
        for(int i = 0;i < heroTrialsDataList.Count; i++)
        {
          heroTrialsDataList[i].Dispose();
        }
        heroTrialsDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = heroTrialsDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[9] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != WarriorTowerDataList && WarriorTowerDataList.Count > 0)
      {
        for(int i = 0;i < WarriorTowerDataList.Count; i++)
        {
          WarriorTowerDataList[i].Dispose();
        }
        WarriorTowerDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = WarriorTowerDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[10] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != godTempleDataList && godTempleDataList.Count > 0)
      {
        for(int i = 0;i < godTempleDataList.Count; i++)
        {
          godTempleDataList[i].Dispose();
        }
        godTempleDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = godTempleDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[11] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePveClimbTowerDungeonData";
      if(null != hellTrialDataList && hellTrialDataList.Count > 0)
      {
        for(int i = 0;i < hellTrialDataList.Count; i++)
        {
          hellTrialDataList[i].Dispose();
        }
        hellTrialDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = hellTrialDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slots 12 to 14 use the record steps. Each member is a separate instance, so resetting one
      // leaves the others alone.
      field = m_field_list[12] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamDungeonData";
      if(null != teamSGHLDungeonData)
      {
        teamSGHLDungeonData.reset();
      }
      else
      {
        teamSGHLDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
      }
      field.object_value = teamSGHLDungeonData;
      field = m_field_list[13] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamDungeonData";
      if(null != teamSGSLDungeonData)
      {
        teamSGSLDungeonData.reset();
      }
      else
      {
        teamSGSLDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
      }
      field.object_value = teamSGSLDungeonData;
      field = m_field_list[14] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamDungeonData";
      if(null != teamBHNVDungeonData)
      {
        teamBHNVDungeonData.reset();
      }
      else
      {
        teamBHNVDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
      }
      field.object_value = teamBHNVDungeonData;
      field = m_field_list[15] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDramaDungeonData";
      if(null != dramaDungeonDataList && dramaDungeonDataList.Count > 0)
      {
        for(int i = 0;i < dramaDungeonDataList.Count; i++)
        {
          dramaDungeonDataList[i].Dispose();
        }
        dramaDungeonDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = dramaDungeonDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slot 16 resets or recreates its record through the factory name
      // "tagSingleTeamEquipDungeonData", which must match the member's type for the as cast to
      // succeed.
      field = m_field_list[16] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamEquipDungeonData";
      if(null != teamEQUIPDungeonData)
      {
        teamEQUIPDungeonData.reset();
      }
      else
      {
        teamEQUIPDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamEquipDungeonData") as tagSingleTeamEquipDungeonData;
      }
      field.object_value = teamEQUIPDungeonData;
      field = m_field_list[17] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagPersonalBHNSDungeonData";
      if(null != personalBHNSDataList && personalBHNSDataList.Count > 0)
      {
        for(int i = 0;i < personalBHNSDataList.Count; i++)
        {
          personalBHNSDataList[i].Dispose();
        }
        personalBHNSDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalBHNSDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slot 18 is the single-record block between the list slots 17 and 19.
      field = m_field_list[18] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamDungeonData";
      if(null != teamEXPDungeonData)
      {
        teamEXPDungeonData.reset();
      }
      else
      {
        teamEXPDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
      }
      field.object_value = teamEXPDungeonData;
      field = m_field_list[19] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalGuildProtectNpcDungeonData && personalGuildProtectNpcDungeonData.Count > 0)
      {
        for(int i = 0;i < personalGuildProtectNpcDungeonData.Count; i++)
        {
          personalGuildProtectNpcDungeonData[i].Dispose();
        }
        personalGuildProtectNpcDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalGuildProtectNpcDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[20] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalGuildKillMonsterDungeonData && personalGuildKillMonsterDungeonData.Count > 0)
      {
        for(int i = 0;i < personalGuildKillMonsterDungeonData.Count; i++)
        {
          personalGuildKillMonsterDungeonData[i].Dispose();
        }
        personalGuildKillMonsterDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalGuildKillMonsterDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[21] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalGuildWaveDungeonData && personalGuildWaveDungeonData.Count > 0)
      {
        for(int i = 0;i < personalGuildWaveDungeonData.Count; i++)
        {
          personalGuildWaveDungeonData[i].Dispose();
        }
        personalGuildWaveDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalGuildWaveDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[22] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonBossData";
      if(null != personZZBossDataList && personZZBossDataList.Count > 0)
      {
        for(int i = 0;i < personZZBossDataList.Count; i++)
        {
          personZZBossDataList[i].Dispose();
        }
        personZZBossDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personZZBossDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[23] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalEquipDungeonData && personalEquipDungeonData.Count > 0)
      {
        for(int i = 0;i < personalEquipDungeonData.Count; i++)
        {
          personalEquipDungeonData[i].Dispose();
        }
        personalEquipDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalEquipDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[24] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagPersonalSGHLDungeonData";
      if(null != personalSGHLDataList && personalSGHLDataList.Count > 0)
      {
        for(int i = 0;i < personalSGHLDataList.Count; i++)
        {
          personalSGHLDataList[i].Dispose();
        }
        personalSGHLDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalSGHLDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[25] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalWorldBossGuideDungeonData && personalWorldBossGuideDungeonData.Count > 0)
      {
        for(int i = 0;i < personalWorldBossGuideDungeonData.Count; i++)
        {
          personalWorldBossGuideDungeonData[i].Dispose();
        }
        personalWorldBossGuideDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalWorldBossGuideDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[26] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSingleSeizeMountDungeonData";
      if(null != personalSeizeMountData && personalSeizeMountData.Count > 0)
      {
        for(int i = 0;i < personalSeizeMountData.Count; i++)
        {
          personalSeizeMountData[i].Dispose();
        }
        personalSeizeMountData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalSeizeMountData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[27] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != fazeDungeonData && fazeDungeonData.Count > 0)
      {
        for(int i = 0;i < fazeDungeonData.Count; i++)
        {
          fazeDungeonData[i].Dispose();
        }
        fazeDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = fazeDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[28] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalScoreDungeonData && personalScoreDungeonData.Count > 0)
      {
        for(int i = 0;i < personalScoreDungeonData.Count; i++)
        {
          personalScoreDungeonData[i].Dispose();
        }
        personalScoreDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalScoreDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[29] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalMZXFDungeonData && personalMZXFDungeonData.Count > 0)
      {
        for(int i = 0;i < personalMZXFDungeonData.Count; i++)
        {
          personalMZXFDungeonData[i].Dispose();
        }
        personalMZXFDungeonData.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = personalMZXFDungeonData;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slot 30 is the one OBJECT slot of type tagSinglePersonalDungeonRegularData. Its neighbours
      // of that type are MESSAGE lists handled by the list steps.
      field = m_field_list[30] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSinglePersonalDungeonRegularData";
      if(null != personalJMDLDungeonData)
      {
        personalJMDLDungeonData.reset();
      }
      else
      {
        personalJMDLDungeonData = ProtoFactory.Instance().create_instance("tagSinglePersonalDungeonRegularData") as tagSinglePersonalDungeonRegularData;
      }
      field.object_value = personalJMDLDungeonData;
      // Slot 31 is the last single record. Every later slot is a list.
      field = m_field_list[31] ;
      field.field_type = (ulong)Field_Type.OBJECT;
      field.field_type_name = "tagSingleTeamDungeonData";
      if(null != teamCoupleDungeonData)
      {
        teamCoupleDungeonData.reset();
      }
      else
      {
        teamCoupleDungeonData = ProtoFactory.Instance().create_instance("tagSingleTeamDungeonData") as tagSingleTeamDungeonData;
      }
      field.object_value = teamCoupleDungeonData;
      field = m_field_list[32] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSinglePartnerAdvanceDungeonData";
      if(null != partnerAdvanceDungeonDatas && partnerAdvanceDungeonDatas.Count > 0)
      {
        for(int i = 0;i < partnerAdvanceDungeonDatas.Count; i++)
        {
          partnerAdvanceDungeonDatas[i].Dispose();
        }
        partnerAdvanceDungeonDatas.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = partnerAdvanceDungeonDatas;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field = m_field_list[33] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSingleClimbTowerFYZMDungeonData";
      if(null != fengyaoTowerDungeonDataList && fengyaoTowerDungeonDataList.Count > 0)
      {
        for(int i = 0;i < fengyaoTowerDungeonDataList.Count; i++)
        {
          fengyaoTowerDungeonDataList[i].Dispose();
        }
        fengyaoTowerDungeonDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = fengyaoTowerDungeonDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slot 34 is the final index, one less than m_field_size. After this block every slot has
      // been re-tagged.
      field = m_field_list[34] ;
      field.field_type = (ulong)Field_Type.MESSAGE;
      field.field_type_name = "tagSingleClimbTowerFYZMDungeonData";
      if(null != zhenmoTowerDungeonDataList && zhenmoTowerDungeonDataList.Count > 0)
      {
        for(int i = 0;i < zhenmoTowerDungeonDataList.Count; i++)
        {
          zhenmoTowerDungeonDataList[i].Dispose();
        }
        zhenmoTowerDungeonDataList.Clear();
      }
      if(null == field.object_value)
      {
        field.object_value = zhenmoTowerDungeonDataList;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }

    /// <summary>
    /// Passes this instance to ProtoFactory.recycle_instance under its own type name. This method
    /// does not reset the members or dispose the nested records; reset is the step that does that,
    /// and Deserialize calls it before decoding.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<UserProto010002>("UserProto010002", this);
    }

    /// <summary>
    /// Pushes the current member values into the slots just before encoding, so changes made to
    /// members since the last reset or Deserialize are picked up. List and record slots receive
    /// references rather than copies, so the encoder reads the live members. The index written for
    /// each member must equal the index at which reset tagged that member's type.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      // Only uint32_value is written. The UINT tag on slots 0 and 1 comes from reset, so Serialize
      // relies on reset having run, which the constructor ensures.
      m_field_list[0].uint32_value = this.dungeonType;
      m_field_list[1].uint32_value = this.dungeonSubType;
      // Placing the member list in its slot means the next reset finds a non-null slot and clears
      // this same list through its else branch.
      m_field_list[2].object_value = this.advacedDungeonDataList;
      m_field_list[3].object_value = this.expDungeonData;
      m_field_list[4].object_value = this.personBossDataList;
      m_field_list[5].object_value = this.personVipBossDataList;
      m_field_list[6].object_value = this.skyGeneralDataList;
      m_field_list[7].object_value = this.skyBarrierDataList;
      m_field_list[8].object_value = this.heroTrialsDataList;
      m_field_list[9].object_value = this.WarriorTowerDataList;
      m_field_list[10].object_value = this.godTempleDataList;
      m_field_list[11].object_value = this.hellTrialDataList;
      // Slots 12 to 14 receive the three team records. A member set to null by a caller goes into
      // its slot as null.
      m_field_list[12].object_value = this.teamSGHLDungeonData;
      m_field_list[13].object_value = this.teamSGSLDungeonData;
      m_field_list[14].object_value = this.teamBHNVDungeonData;
      m_field_list[15].object_value = this.dramaDungeonDataList;
      m_field_list[16].object_value = this.teamEQUIPDungeonData;
      m_field_list[17].object_value = this.personalBHNSDataList;
      m_field_list[18].object_value = this.teamEXPDungeonData;
      m_field_list[19].object_value = this.personalGuildProtectNpcDungeonData;
      m_field_list[20].object_value = this.personalGuildKillMonsterDungeonData;
      m_field_list[21].object_value = this.personalGuildWaveDungeonData;
      m_field_list[22].object_value = this.personZZBossDataList;
      m_field_list[23].object_value = this.personalEquipDungeonData;
      m_field_list[24].object_value = this.personalSGHLDataList;
      m_field_list[25].object_value = this.personalWorldBossGuideDungeonData;
      m_field_list[26].object_value = this.personalSeizeMountData;
      m_field_list[27].object_value = this.fazeDungeonData;
      m_field_list[28].object_value = this.personalScoreDungeonData;
      m_field_list[29].object_value = this.personalMZXFDungeonData;
      m_field_list[30].object_value = this.personalJMDLDungeonData;
      m_field_list[31].object_value = this.teamCoupleDungeonData;
      m_field_list[32].object_value = this.partnerAdvanceDungeonDatas;
      m_field_list[33].object_value = this.fengyaoTowerDungeonDataList;
      m_field_list[34].object_value = this.zhenmoTowerDungeonDataList;
      // Called last, after all 35 slots hold the current member values.
      serialize_stream(stream);
    }

    /// <summary>
    /// The order of steps matters. reset first disposes the old list elements and resets or
    /// recreates the records. unserialize_stream then fills the slots. Finally each slot's content
    /// moves into its member and the slot is nulled. The lists are appended to, so they hold
    /// exactly the decoded elements only because reset emptied them first.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      // Without this reset, the appended elements would pile onto the lists from the previous
      // message.
      this.reset();
      unserialize_stream(stream);
      ProtoField field = null;
      System.Collections.IList obj_list;
      // UINT values are copied out. The slot keeps its value until the next reset zeroes it.
      field = m_field_list[0];
      this.dungeonType = field.uint32_value;
      field = m_field_list[1];
      this.dungeonSubType = field.uint32_value;
      field = m_field_list[2];
      // The slot is nulled before the copy so m_field_list stops referencing the decoded list. The
      // next reset then links the slot back to the member list.
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        // Each element is cast with as, so an element of another type lands in the member list as
        // null instead of throwing. Example: a decoded list of 3 records leaves
        // advacedDungeonDataList at Count 3 and obj_list at Count 0.
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.advacedDungeonDataList.Add(obj_list[i] as tagSingleAdvanceDungeonData);
        }
        // Clearing the decoded list drops its references, so the elements are reachable only
        // through the member list, whose elements the next reset disposes.
        obj_list.Clear();
      }
      field = m_field_list[3];
      // The current record is disposed only when the slot holds a different object. If decoding
      // kept the instance that reset placed in the slot, disposing it would recycle the very
      // record being returned.
      if(null != this.expDungeonData && this.expDungeonData != field.object_value)
      {
        this.expDungeonData.Dispose();
      }
      // If the slot is null or holds another type, the member becomes null here. The next reset
      // then creates a new instance for it.
      this.expDungeonData = field.object_value as tagSingleExpDungeonData;
      // With the slot nulled, the next reset's assignment of the member to object_value is again
      // the only link between them.
      field.object_value = null;
      field = m_field_list[4];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personBossDataList.Add(obj_list[i] as tagSinglePersonBossData);
        }
        obj_list.Clear();
      }
      field = m_field_list[5];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personVipBossDataList.Add(obj_list[i] as tagSinglePersonBossData);
        }
        obj_list.Clear();
      }
      // Slots 6 to 11 move six lists of one element type. Because the types match, reading a slot
      // into the wrong member would swap their contents with no cast failure.
      field = m_field_list[6];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.skyGeneralDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[7];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.skyBarrierDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[8];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.heroTrialsDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[9];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.WarriorTowerDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[10];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.godTempleDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[11];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.hellTrialDataList.Add(obj_list[i] as tagSinglePveClimbTowerDungeonData);
        }
        obj_list.Clear();
      }
      // Slots 12 to 14 repeat the single-record transfer. Each member is compared only against its
      // own slot.
      field = m_field_list[12];
      if(null != this.teamSGHLDungeonData && this.teamSGHLDungeonData != field.object_value)
      {
        this.teamSGHLDungeonData.Dispose();
      }
      this.teamSGHLDungeonData = field.object_value as tagSingleTeamDungeonData;
      field.object_value = null;
      field = m_field_list[13];
      if(null != this.teamSGSLDungeonData && this.teamSGSLDungeonData != field.object_value)
      {
        this.teamSGSLDungeonData.Dispose();
      }
      this.teamSGSLDungeonData = field.object_value as tagSingleTeamDungeonData;
      field.object_value = null;
      field = m_field_list[14];
      if(null != this.teamBHNVDungeonData && this.teamBHNVDungeonData != field.object_value)
      {
        this.teamBHNVDungeonData.Dispose();
      }
      this.teamBHNVDungeonData = field.object_value as tagSingleTeamDungeonData;
      field.object_value = null;
      field = m_field_list[15];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.dramaDungeonDataList.Add(obj_list[i] as tagSinglePersonalDramaDungeonData);
        }
        obj_list.Clear();
      }
      // Slot 16 is a record transfer. The decoded object must be a tagSingleTeamEquipDungeonData
      // or the member ends up null.
      field = m_field_list[16];
      if(null != this.teamEQUIPDungeonData && this.teamEQUIPDungeonData != field.object_value)
      {
        this.teamEQUIPDungeonData.Dispose();
      }
      this.teamEQUIPDungeonData = field.object_value as tagSingleTeamEquipDungeonData;
      field.object_value = null;
      field = m_field_list[17];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalBHNSDataList.Add(obj_list[i] as tagPersonalBHNSDungeonData);
        }
        obj_list.Clear();
      }
      // Slot 18 is a record transfer that sits between the list slots 17 and 19.
      field = m_field_list[18];
      if(null != this.teamEXPDungeonData && this.teamEXPDungeonData != field.object_value)
      {
        this.teamEXPDungeonData.Dispose();
      }
      this.teamEXPDungeonData = field.object_value as tagSingleTeamDungeonData;
      field.object_value = null;
      field = m_field_list[19];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalGuildProtectNpcDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[20];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalGuildKillMonsterDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[21];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalGuildWaveDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[22];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personZZBossDataList.Add(obj_list[i] as tagSinglePersonBossData);
        }
        obj_list.Clear();
      }
      field = m_field_list[23];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalEquipDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[24];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalSGHLDataList.Add(obj_list[i] as tagPersonalSGHLDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[25];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalWorldBossGuideDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[26];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalSeizeMountData.Add(obj_list[i] as tagSingleSeizeMountDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[27];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.fazeDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[28];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalScoreDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      field = m_field_list[29];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.personalMZXFDungeonData.Add(obj_list[i] as tagSinglePersonalDungeonRegularData);
        }
        obj_list.Clear();
      }
      // Slot 30 moves a single record even though its type is also used by the list slots 19 to
      // 29. Keep it on the record path.
      field = m_field_list[30];
      if(null != this.personalJMDLDungeonData && this.personalJMDLDungeonData != field.object_value)
      {
        this.personalJMDLDungeonData.Dispose();
      }
      this.personalJMDLDungeonData = field.object_value as tagSinglePersonalDungeonRegularData;
      field.object_value = null;
      // Slot 31 is the last single-record transfer. The remaining slots are lists.
      field = m_field_list[31];
      if(null != this.teamCoupleDungeonData && this.teamCoupleDungeonData != field.object_value)
      {
        this.teamCoupleDungeonData.Dispose();
      }
      this.teamCoupleDungeonData = field.object_value as tagSingleTeamDungeonData;
      field.object_value = null;
      field = m_field_list[32];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.partnerAdvanceDungeonDatas.Add(obj_list[i] as tagSinglePartnerAdvanceDungeonData);
        }
        obj_list.Clear();
      }
      field = m_field_list[33];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.fengyaoTowerDungeonDataList.Add(obj_list[i] as tagSingleClimbTowerFYZMDungeonData);
        }
        obj_list.Clear();
      }
      // Slot 34 is the last one. After it, every slot except 0 and 1 has object_value null, and
      // slots 0 and 1 still hold the decoded integers.
      field = m_field_list[34];
      obj_list = field.object_value as System.Collections.IList;
      field.object_value = null;
      if(null != obj_list)
      {
        for(int i = 0; i < obj_list.Count; i++)
        {
          this.zhenmoTowerDungeonDataList.Add(obj_list[i] as tagSingleClimbTowerFYZMDungeonData);
        }
        obj_list.Clear();
      }
    }
  }
}

/*
 * Defines a message that holds a list of progress entries, a uint duration, two nested messages
 * and two uint counters, each bound to a ProtoField slot. The slot order differs from the
 * declaration order: slot 0 is progressData and slot 1 is durationTime. Reset disposes list
 * entries back to ProtoFactory, resets or recreates the two nested objects and binds them into
 * their slots. Deserialize resets, decodes, then moves the decoded list entries and nested objects
 * out of their slots and nulls those slots.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto{
public class UserProto010016 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint durationTime;
    public List<tagCurDungeonMonsterKilledProgress > progressData = new List<tagCurDungeonMonsterKilledProgress>();
    /// <summary>
    /// Both nested objects come from ProtoFactory when the instance is built, before the
    /// constructor runs reset, so reset finds them non-null and resets them instead of creating new
    /// ones.
    /// </summary>
    public tagWaveTimesDungeonMonsterKilledInfo waveDungeonKillMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
    public uint scoreDungeonCurrentScore;
    public uint mzxfDungeonCurrentKillCount;
    public tagJMDLDungeonMonsterKilledInfo jmdlDungeonCurDatas = ProtoFactory.Instance().create_instance("tagJMDLDungeonMonsterKilledInfo") as tagJMDLDungeonMonsterKilledInfo;
    public UserProto010016()
    {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "tagCurDungeonMonsterKilledProgress";
        // Entries from the previous use are disposed back to the factory before the list is
        // emptied. If slot 0 still holds a list, that list is cleared; otherwise the slot is bound
        // to progressData.
        if (progressData != null && progressData.Count > 0)
        {
            for(int cur = 0 ; cur < progressData.Count; cur++)
            {
                progressData[cur].Dispose();
            }
            progressData.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = progressData;
        }
        else
        {
            (field.object_value as IList).Clear();
        }
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        durationTime = 0;
        field = m_field_list[2];
        field.field_type = 8;
        field.field_type_name = "tagWaveTimesDungeonMonsterKilledInfo";
        // A nested object left null, for example by a Deserialize that found no object of this
        // type in slot 2, is recreated here from the factory so the slot gets a fresh object.
        if (waveDungeonKillMonsterTargets!=null)
        {
            waveDungeonKillMonsterTargets.reset();
        }
        else
        {
            waveDungeonKillMonsterTargets = ProtoFactory.Instance().create_instance("tagWaveTimesDungeonMonsterKilledInfo") as tagWaveTimesDungeonMonsterKilledInfo;
        }
        field.object_value = waveDungeonKillMonsterTargets;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        scoreDungeonCurrentScore = 0;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        mzxfDungeonCurrentKillCount = 0;
        field = m_field_list[5];
        field.field_type = 8;
        field.field_type_name = "tagJMDLDungeonMonsterKilledInfo";
        if (jmdlDungeonCurDatas!=null)
        {
            jmdlDungeonCurDatas.reset();
        }
        else
        {
            jmdlDungeonCurDatas = ProtoFactory.Instance().create_instance("tagJMDLDungeonMonsterKilledInfo") as tagJMDLDungeonMonsterKilledInfo;
        }
        field.object_value = jmdlDungeonCurDatas;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010016>("UserProto010016", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = progressData;
        m_field_list[1].uint32_value = durationTime;
        m_field_list[2].object_value = waveDungeonKillMonsterTargets;
        m_field_list[3].uint32_value = scoreDungeonCurrentScore;
        m_field_list[4].uint32_value = mzxfDungeonCurrentKillCount;
        m_field_list[5].object_value = jmdlDungeonCurDatas;
        serialize_stream(stream);
    }

    /// <summary>
    /// Deserialize the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param>
    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList tmp_list = null;
        field = m_field_list[0];
        // Decoded progress entries are copied into progressData, which reset emptied; the decoded
        // list is then cleared and slot 0 detached.
        tmp_list = field.object_value as IList;
        field.object_value = null;
        if (tmp_list != null)
        {
            int count = tmp_list.Count;
            for(int cur = 0; cur < count; cur++)
            {
                progressData.Add(tmp_list[cur] as tagCurDungeonMonsterKilledProgress);
            }
            tmp_list.Clear();
        }
        field = m_field_list[1];
        durationTime = field.uint32_value;
        field = m_field_list[2];
        // The current nested object is returned to the factory and replaced by the one decoded
        // into slot 2. The as cast makes the member null if the slot holds anything else, and the
        // slot is cleared so that reset binds it anew.
        if (waveDungeonKillMonsterTargets!=null)
        {
            waveDungeonKillMonsterTargets.Dispose();
        }
        waveDungeonKillMonsterTargets = field.object_value as tagWaveTimesDungeonMonsterKilledInfo;
        field.object_value = null;
        field = m_field_list[3];
        scoreDungeonCurrentScore = field.uint32_value;
        field = m_field_list[4];
        mzxfDungeonCurrentKillCount = field.uint32_value;
        field = m_field_list[5];
        if (jmdlDungeonCurDatas!=null)
        {
            jmdlDungeonCurDatas.Dispose();
        }
        jmdlDungeonCurDatas = field.object_value as tagJMDLDungeonMonsterKilledInfo;
        field.object_value = null;
    }

}//end of class UserProto010016

}//end of namespace

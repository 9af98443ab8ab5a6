/*
 * Defines a message of nine uint values in slots 0 to 8: dungeonID, wave, killNum, targetNum, exp,
 * totalWave, expPercent, totalKillNum and passExp, in that order. Serialize copies each field into
 * its slot and calls serialize_stream. Deserialize resets all nine to 0, calls unserialize_stream
 * and reads each slot back into the field with the same index. Nothing here relates the values to
 * one another; for example, killNum is not checked against targetNum.
 */
using System;
namespace Proto{
public class UserProto010020 : ProtoMessage, System.IDisposable, IObjectInPool {
    public uint dungeonID;
    public uint wave;
    public uint killNum;
    public uint targetNum;
    public uint exp;
    public uint totalWave;
    public uint expPercent;
    public uint totalKillNum;
    public uint passExp;
    public UserProto010020()
    {
        // Nine slots, one per field. Reset, Serialize and Deserialize use indexes 0 to 8, so
        // adding a field means raising this count and using index 9.
        m_field_size = 9;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        dungeonID = 0;
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        wave = 0;
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        killNum = 0;
        field = m_field_list[3];
        field.field_type = 3;
        field.uint32_value = 0;
        targetNum = 0;
        field = m_field_list[4];
        field.field_type = 3;
        field.uint32_value = 0;
        exp = 0;
        field = m_field_list[5];
        field.field_type = 3;
        field.uint32_value = 0;
        totalWave = 0;
        field = m_field_list[6];
        field.field_type = 3;
        field.uint32_value = 0;
        expPercent = 0;
        field = m_field_list[7];
        field.field_type = 3;
        field.uint32_value = 0;
        totalKillNum = 0;
        field = m_field_list[8];
        field.field_type = 3;
        field.uint32_value = 0;
        passExp = 0;
    }


    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<UserProto010020>("UserProto010020", this);
    }
    /// <summary>
    /// Serializes the specified stream.
    /// </summary>
    /// <param name='stream'>
    /// Stream.
    /// </param> 
    public override void Serialize(ProtoWriterStream stream)
    {
        // Each value goes to the slot with the same index that Deserialize reads it from. Changing
        // an index here without changing it in reset and Deserialize would pair the value with the
        // wrong field.
        m_field_list[0].uint32_value = dungeonID;
        m_field_list[1].uint32_value = wave;
        m_field_list[2].uint32_value = killNum;
        m_field_list[3].uint32_value = targetNum;
        m_field_list[4].uint32_value = exp;
        m_field_list[5].uint32_value = totalWave;
        m_field_list[6].uint32_value = expPercent;
        m_field_list[7].uint32_value = totalKillNum;
        m_field_list[8].uint32_value = passExp;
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
        // Resetting first makes a reused instance start at zero in every slot the decode leaves
        // unset.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        dungeonID = field.uint32_value;
        field = m_field_list[1];
        wave = field.uint32_value;
        field = m_field_list[2];
        killNum = field.uint32_value;
        field = m_field_list[3];
        targetNum = field.uint32_value;
        field = m_field_list[4];
        exp = field.uint32_value;
        field = m_field_list[5];
        totalWave = field.uint32_value;
        field = m_field_list[6];
        expPercent = field.uint32_value;
        field = m_field_list[7];
        totalKillNum = field.uint32_value;
        field = m_field_list[8];
        passExp = field.uint32_value;
    }

}//end of class UserProto010020

}//end of namespace

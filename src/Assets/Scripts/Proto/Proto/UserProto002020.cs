/*
 * Pooled ten-field record for one dropped item: its guid, item ID and amount, a three-float
 * position, owner type and guid, and two uint32 time values. It is also the element type of
 * lootItemList in UserProto002022, whose reset disposes each element back to the pool. Slot
 * indexes 0 to 9 tie each public field to its m_field_list entry, and reset, Serialize and
 * Deserialize must all keep the same mapping.
 */
using System;
namespace Proto {
public class tagLootItemData : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public ulong lootItemGuid;
    
    public uint itemID;
    
    public uint amount;
    
    public float curPosX;
    
    public float curPosY;
    
    public float curPosZ;
    
    public uint ownerType;
    
    public ulong ownerGuid;
    
    public uint disppearTime;
    
    public uint pickOpenTime;
    
    public tagLootItemData() {
        // Ten slots. Adding a field means raising this count and adding the matching slot in
        // reset, Serialize and Deserialize; otherwise the new index is out of range or never set.
        m_field_size  = 10;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 4;
        field.uint64_value = 0;
        lootItemGuid = 0;
        
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        itemID = 0;
        
        field = m_field_list[2];
        field.field_type = 3;
        field.uint32_value = 0;
        amount = 0;
        
        field = m_field_list[3];
        // Slots 3 to 5 are the only float slots here, and reset, Serialize and Deserialize all go
        // through float_value for them, so a position such as 12.5 keeps its fractional part.
        field.field_type = 5;
        field.float_value = 0f;
        curPosX = 0f;
        
        field = m_field_list[4];
        field.field_type = 5;
        field.float_value = 0f;
        curPosY = 0f;
        
        field = m_field_list[5];
        field.field_type = 5;
        field.float_value = 0f;
        curPosZ = 0f;
        
        field = m_field_list[6];
        field.field_type = 3;
        field.uint32_value = 0;
        ownerType = 0;
        
        field = m_field_list[7];
        // ownerGuid is a 64-bit slot like lootItemGuid, so a guid such as 2^40 keeps its high bits
        // instead of being cut to 32.
        field.field_type = 4;
        field.uint64_value = 0;
        ownerGuid = 0;
        
        field = m_field_list[8];
        field.field_type = 3;
        field.uint32_value = 0;
        disppearTime = 0;
        
        field = m_field_list[9];
        field.field_type = 3;
        field.uint32_value = 0;
        pickOpenTime = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<tagLootItemData>("tagLootItemData", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint64_value = lootItemGuid;
        m_field_list[1].uint32_value = itemID;
        m_field_list[2].uint32_value = amount;
        m_field_list[3].float_value = curPosX;
        m_field_list[4].float_value = curPosY;
        m_field_list[5].float_value = curPosZ;
        m_field_list[6].uint32_value = ownerType;
        m_field_list[7].uint64_value = ownerGuid;
        m_field_list[8].uint32_value = disppearTime;
        m_field_list[9].uint32_value = pickOpenTime;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        // reset runs before unserialize_stream so that no value from an earlier use of this pooled
        // instance survives into the copy-out below.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        lootItemGuid = field.uint64_value;
        field = m_field_list[1];
        itemID = field.uint32_value;
        field = m_field_list[2];
        amount = field.uint32_value;
        field = m_field_list[3];
        curPosX = field.float_value;
        field = m_field_list[4];
        curPosY = field.float_value;
        field = m_field_list[5];
        curPosZ = field.float_value;
        field = m_field_list[6];
        ownerType = field.uint32_value;
        field = m_field_list[7];
        ownerGuid = field.uint64_value;
        field = m_field_list[8];
        disppearTime = field.uint32_value;
        field = m_field_list[9];
        pickOpenTime = field.uint32_value;
    }
}
}

/*
 * Carries a position effect trigger: a config ID, a cast type, a caster guid, a duration and two
 * tagPositionData objects for the start and direction points. The public fields are the working
 * copy. Serialize copies them into m_field_list slots 0 to 5 before writing. Deserialize resets,
 * reads the stream into the slots, then copies the values back. Instances are recycled through
 * ProtoFactory, so reset must return a reused message to zeros and live, cleared position objects.
 */
using System;
namespace Proto {
/*触发释放位置效果协议*/
public class UserProto002034 : ProtoMessage, System.IDisposable, IObjectInPool {
    /*位置效果配置ID*/
    public uint effectConfigID;
    /*效果类型*/
    public uint castType;
    /*效果起始坐标*/
    public tagPositionData startPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
    /*效果方向坐标*/
    public tagPositionData directionPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
    /*施法者ObjecGuid*/
    public ulong casterObjectGuid;
    
    public uint effectDurationSeconds;
    
    public UserProto002034() {
        // reset and both copy routines index slots 0 through 5, so the list set up by init_fields
        // needs six entries.
        m_field_size  = 6;
        init_fields();
        
        reset();
    }
    public void reset() {
        ProtoField field = null;
        
        field = m_field_list[0];
        field.field_type = 3;
        field.uint32_value = 0;
        effectConfigID = 0;
        
        field = m_field_list[1];
        field.field_type = 3;
        field.uint32_value = 0;
        castType = 0;
        
        field = m_field_list[2];
        field.field_type = 8;
        field.field_type_name = "tagPositionData";
        // An existing position object is cleared and kept rather than replaced, so a reused
        // message does not create a new one each time.
        if (this.startPos != null) {
            this.startPos.reset();
        } else {
            this.startPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
        }
        field.object_value = this.startPos;
        
        
        field = m_field_list[3];
        field.field_type = 8;
        field.field_type_name = "tagPositionData";
        if (this.directionPos != null) {
            this.directionPos.reset();
        } else {
            this.directionPos = ProtoFactory.Instance().create_instance("tagPositionData") as tagPositionData;
        }
        field.object_value = this.directionPos;
        
        
        field = m_field_list[4];
        field.field_type = 4;
        field.uint64_value = 0;
        casterObjectGuid = 0;
        
        field = m_field_list[5];
        field.field_type = 3;
        field.uint32_value = 0;
        effectDurationSeconds = 0;
        
    }
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<UserProto002034>("UserProto002034", this);
    }
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].uint32_value = effectConfigID;
        m_field_list[1].uint32_value = castType;
        m_field_list[2].object_value = startPos;
        m_field_list[3].object_value = directionPos;
        m_field_list[4].uint64_value = casterObjectGuid;
        m_field_list[5].uint32_value = effectDurationSeconds;
        serialize_stream(stream);
    }
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        effectConfigID = field.uint32_value;
        field = m_field_list[1];
        castType = field.uint32_value;
        field = m_field_list[2];
        // The old object goes back to the pool only if the stream produced a different one;
        // disposing the same instance would recycle the object just read.
        if (this.startPos != null && this.startPos != field.object_value) {
            this.startPos.Dispose();
        }
        this.startPos = field.object_value as tagPositionData;
        // Clearing the slot leaves the public field as the only holder of the position object.
        field.object_value = null;
        field = m_field_list[3];
        if (this.directionPos != null && this.directionPos != field.object_value) {
            this.directionPos.Dispose();
        }
        this.directionPos = field.object_value as tagPositionData;
        field.object_value = null;
        field = m_field_list[4];
        casterObjectGuid = field.uint64_value;
        field = m_field_list[5];
        effectDurationSeconds = field.uint32_value;
    }
}
}

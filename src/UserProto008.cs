/*
 * Holds pooled task messages built on the same pattern of members mirrored into ProtoField slots.
 * UserProto008002 is the one with structure: two slots carry lists of nested records that it owns
 * and disposes, and a third carries a plain uint list that it adopts on read. The other two
 * classes are an empty message and a single taskId message.
 */
namespace Proto
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Has no fields, so both Serialize and Deserialize only call the base stream routines.
    /// </summary>
    public class UserProto008001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public UserProto008001()
        {
            this.m_field_size = 0L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto008001>("UserProto008001", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// Three slots, all lists: tagSingleTaskData records, tagProtoSingleTaskFinishInfo records, and
    /// plain uint task ids.
    /// </summary>
    public class UserProto008002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleTaskData> tasks = new List<tagSingleTaskData>();
        public List<tagProtoSingleTaskFinishInfo> finishInfos = new List<tagProtoSingleTaskFinishInfo>();
        public List<uint> finishedMainBranchTaskIDs = new List<uint>();

        public UserProto008002()
        {
            this.m_field_size = 3L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            int index;
            ProtoField field = this.m_field_list[0];
            field.field_type = 0x6cL;
            field.field_type_name = "tagSingleTaskData";
            // Each record list has its elements disposed back to the pool before it is cleared;
            // the uint list at slot 2 is only cleared, since its entries are plain values.
            if ((this.tasks != null) && (this.tasks.Count > 0))
            {
                for (index = 0; index < this.tasks.Count; index++)
                {
                    this.tasks[index].Dispose();
                }
                this.tasks.Clear();
            }
            // An empty slot, such as one nulled by Deserialize, is bound to its member list; a
            // slot that already holds a list has that list cleared in place.
            if (field.object_value == null)
            {
                field.object_value = this.tasks;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = this.m_field_list[1];
            field.field_type = 0x6cL;
            field.field_type_name = "tagProtoSingleTaskFinishInfo";
            if ((this.finishInfos != null) && (this.finishInfos.Count > 0))
            {
                for (index = 0; index < this.finishInfos.Count; index++)
                {
                    this.finishInfos[index].Dispose();
                }
                this.finishInfos.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = this.finishInfos;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = this.m_field_list[2];
            field.field_type = 0x67L;
            this.finishedMainBranchTaskIDs.Clear();
            if (field.object_value == null)
            {
                field.object_value = this.finishedMainBranchTaskIDs;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto008002>("UserProto008002", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            // Each record list is detached from its slot, copied element by element into the
            // member list with an as cast, and then emptied; the loops for slots 0 and 1 do not
            // depend on each other.
            IList list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                int num;
                for (num = 0; num < list.Count; num++)
                {
                    this.tasks.Add(list[num] as tagSingleTaskData);
                }
                list.Clear();
            }
            field = this.m_field_list[1];
            list = field.object_value as IList;
            field.object_value = null;
            if (list != null)
            {
                int num2;
                for (num2 = 0; num2 < list.Count; num2++)
                {
                    this.finishInfos.Add(list[num2] as tagProtoSingleTaskFinishInfo);
                }
                list.Clear();
            }
            field = this.m_field_list[2];
            // The uint list object in slot 2 is adopted as the member rather than copied, and the
            // slot is nulled so the next reset binds it to this list.
            this.finishedMainBranchTaskIDs = field.object_value as List<uint>;
            field.object_value = null;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // All three member lists go into their slots by reference right before the base writer
            // runs.
            this.m_field_list[0].object_value = this.tasks;
            this.m_field_list[1].object_value = this.finishInfos;
            this.m_field_list[2].object_value = this.finishedMainBranchTaskIDs;
            base.serialize_stream(stream);
        }
    }

    /// <summary>
    /// One uint slot, carrying taskId.
    /// </summary>
    public class UserProto008003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public uint taskId;

        public UserProto008003()
        {
            this.m_field_size = 1L;
            this.init_fields();
            this.reset();
        }

        public void reset()
        {
            ProtoField field = this.m_field_list[0];
            field.field_type = 3L;
            field.uint32_value = 0;
            this.taskId = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto008003>("UserProto008003", this);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            base.unserialize_stream(stream);
            ProtoField field = null;
            field = this.m_field_list[0];
            this.taskId = field.uint32_value;
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            this.m_field_list[0].uint32_value = this.taskId;
            base.serialize_stream(stream);
        }
    }
}

/*
 * Carries a list of tagSingleSmashPumpkinLuckyRecord entries in a single object-typed field. On
 * reset, each held record is disposed, the list is emptied, and the field is pointed at the list.
 * Serialize attaches recordData to the field before the base writer runs. Deserialize resets, lets
 * the base reader fill the field's list, moves its entries into recordData, then detaches the
 * field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Proto;
namespace Proto
{
    // [C -> S] request zoneServer to updata lucky record#25258
    public class UserProto025258 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<tagSingleSmashPumpkinLuckyRecord> recordData = new List<tagSingleSmashPumpkinLuckyRecord>();

        public UserProto025258()
        {
            m_field_size = 1L;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 108L;
            field.field_type_name = "tagSingleSmashPumpkinLuckyRecord";
            // Each record is disposed before the list is cleared, so a caller that kept a record
            // from an earlier use is left holding an instance already passed to recycle_instance.
            if (this.recordData != null && this.recordData.Count > 0)
            {
                for (int i = 0; i < this.recordData.Count; i++)
                {
                    recordData[i].Dispose();
                }
                this.recordData.Clear();
            }
            // The first reset makes object_value the recordData list itself. Later resets instead
            // empty whatever list the field already holds.
            if (field.object_value == null)
            {
                field.object_value = this.recordData;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto025258>("UserProto025258", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The live recordData list is attached here, not a copy, because Deserialize leaves
            // object_value null.
            m_field_list[0].object_value = this.recordData;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList objList = null;
            field = m_field_list[0];
            objList = field.object_value as IList;
            // The field is detached before the copy, so the next reset finds object_value null and
            // points it at recordData again.
            field.object_value = null;
            if (objList != null)
            {
                for (int i = 0; i < objList.Count; i++)
                {
                    // The as cast turns an entry of any other type into a null element instead of
                    // throwing.
                    this.recordData.Add(objList[i] as tagSingleSmashPumpkinLuckyRecord);
                }
                objList.Clear();
            }
        }
    }
}

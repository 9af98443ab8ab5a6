/*
 * Describes one mail attachment: a uint item id, a ulong count and a nested tagSingleItemData in
 * slots 0 to 2. The nested child is created from the factory by name at construction and reset in
 * place by reset. Deserialize disposes the old child and replaces it with the object read into
 * slot 2.
 */
#pragma warning disable 414
using System;

namespace Proto
{
	public class tagProtoMailAttachmentData : ProtoMessage, IDisposable, IObjectInPool
	{
		public uint itemID;
		public ulong itemNum;
		public tagSingleItemData itemData = ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;
		
		public tagProtoMailAttachmentData()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			{
				ProtoField temp_pf = m_field_list[0];
				temp_pf.field_type = 3;
				temp_pf.uint32_value = 0;
				this.itemID = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[1];
				temp_pf.field_type = 4;
				temp_pf.uint64_value = 0;
				this.itemNum = 0;			
			}

			{
				ProtoField temp_pf = m_field_list[2];
				temp_pf.field_type = 8;
				temp_pf.field_type_name = "tagSingleItemData";
				// A null itemData is replaced with a new factory instance before slot 2 is pointed
				// at it.
				if ( this.itemData != null )
				{
					this.itemData.reset();
				}
				else
				{
					this.itemData = ProtoFactory.Instance().create_instance("tagSingleItemData") as tagSingleItemData;
				}
				temp_pf.object_value = this.itemData;
			}

		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<tagProtoMailAttachmentData>("tagProtoMailAttachmentData", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].uint32_value = this.itemID;
			this.m_field_list[1].uint64_value = this.itemNum;
			this.m_field_list[2].object_value = this.itemData;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField temp_pf = null;
			
			temp_pf = m_field_list[0];
			this.itemID = temp_pf.uint32_value;

			temp_pf = m_field_list[1];
			this.itemNum = temp_pf.uint64_value;

			temp_pf = m_field_list[2];
			if ( this.itemData != null )
			{
				// The previous child is disposed before itemData takes the object in slot 2.
				this.itemData.Dispose();
			}
			this.itemData = temp_pf.object_value as tagSingleItemData;
			temp_pf.object_value = null;

		}
	}

}

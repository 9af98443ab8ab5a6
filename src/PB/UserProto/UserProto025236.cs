/*
 * Pooled message with one slot, a nested tagSingleActivityFunctionBaseInfo. reset resets baseInfo
 * in place and binds it to slot 0. Serialize points the slot at baseInfo before serialize_stream.
 * Deserialize reads into the slot and then takes the decoded object over.
 */
namespace Proto
{
	using System;
	
	
	public class UserProto025236 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		
		public tagSingleActivityFunctionBaseInfo baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
		
		public UserProto025236()
		{
			this.m_field_size = 1ul;
			this.init_fields();
			this.reset();
		}
		
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 8ul;
			field.field_type_name = "tagSingleActivityFunctionBaseInfo";
			// The existing object is reset and kept, so the message keeps one pooled instance
			// across reuses.
			if ((this.baseInfo != null))
			{
				this.baseInfo.reset();
			}
			else
			{
				this.baseInfo = (ProtoFactory.Instance().create_instance("tagSingleActivityFunctionBaseInfo") as tagSingleActivityFunctionBaseInfo);
			}
			field.object_value = this.baseInfo;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<UserProto025236>("UserProto025236", this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.baseInfo;
			this.serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			// The previous instance is returned to the pool, and the object read into slot 0
			// replaces it; a non-matching object casts to null.
			if ((this.baseInfo != null))
			{
				this.baseInfo.Dispose();
			}
			this.baseInfo = (field.object_value as tagSingleActivityFunctionBaseInfo);
			// Nulling the slot leaves baseInfo as the sole owner of the object, and the next reset
			// binds it again.
			field.object_value = null;
		}
	}
}

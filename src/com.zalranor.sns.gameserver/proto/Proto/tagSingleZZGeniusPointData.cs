/*
 * A pooled pair of unsigned 32-bit values, geniusID in slot 0 and geniusLevel in slot 1, used as
 * the entry type of UserProto001142's list. Serialize copies the fields into the slots before
 * serialize_stream. Deserialize zeroes them with reset, runs unserialize_stream and copies them
 * back. Dispose, which UserProto001142.reset calls on each entry, returns the instance to
 * ProtoFactory.
 */
using System;

namespace Proto
{
	public class tagSingleZZGeniusPointData : ProtoMessage, IDisposable, IObjectInPool
	{
		// 天分ID	int	0 表示无效.	
		public uint geniusID = 0;
		// 天分等级	char	$RANGE$ [0, 32767]	
		public uint geniusLevel = 0;
	
		public tagSingleZZGeniusPointData () : base()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
	
		public void reset()
		{
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.geniusID = 0;
	
			proto_field = m_field_list[1];
			proto_field.field_type = 3;
			proto_field.uint32_value = 0;
			this.geniusLevel = 0;
		}
	
		// dispose interface
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("tagSingleZZGeniusPointData", this);
		}
	
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].uint32_value = this.geniusID;
			m_field_list[1].uint32_value = this.geniusLevel;
			// serialize to stream
			serialize_stream(stream);
	
		}
	
		public override void Deserialize(ProtoReaderStream stream)
		{
			// fields reset
			reset();
	
			// unserialize from stream
			unserialize_stream(stream);
	
			// participate the fileds.
			ProtoField proto_field = null;
			proto_field = m_field_list[0];
			this.geniusID = proto_field.uint32_value;
	
			proto_field = m_field_list[1];
			this.geniusLevel = proto_field.uint32_value;
	
		}
	}
}

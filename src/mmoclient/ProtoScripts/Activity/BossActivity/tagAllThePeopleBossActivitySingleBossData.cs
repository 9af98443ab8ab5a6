/*
 * Record of two unsigned values, bossId and getBonusFlag, held in slots 0 and 1 of the base field
 * list. Serialize copies both fields into their slots before writing. Deserialize zeroes
 * everything through reset, reads the stream, then copies the slots back. Dispose returns the
 * instance to the factory pool under its own type name.
 */
using System;

#pragma warning disable 1591

namespace Proto {
public class tagAllThePeopleBossActivitySingleBossData : ProtoMessage, IDisposable, IObjectInPool {

	/// <summary>
	/// BOSSID
	/// </summary>
	public uint bossId;
	/// <summary>
	/// 领奖记录
	/// </summary>
	public uint getBonusFlag;

	public tagAllThePeopleBossActivitySingleBossData() {
		m_field_size = 0x2;
		init_fields();
		reset();
	}

	public void reset() {
		ProtoField field = m_field_list[0];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		bossId = 0U;
		field = m_field_list[1];
		field.field_type = 0x3;
		field.uint32_value = 0U;
		getBonusFlag = 0U;
	}

	public void Dispose() {
		ProtoFactory.Instance().recycle_instance<tagAllThePeopleBossActivitySingleBossData>(
			"tagAllThePeopleBossActivitySingleBossData", this);
	}

	public override void Serialize(ProtoWriterStream stream) {
		m_field_list[0].uint32_value = bossId;
		m_field_list[1].uint32_value = getBonusFlag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream) {
		reset();
		unserialize_stream(stream);
		ProtoField field = null;
		field = m_field_list[0];
		bossId = field.uint32_value;
		field = m_field_list[1];
		getBonusFlag = field.uint32_value;
	}
}

} // namespace Proto

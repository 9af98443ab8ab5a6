/*
 * Holds a role id, a name, an award description and a nested ProtoRoleShape. The shape travels in
 * slot 3 as a single object of type code 8. The message owns its shape instance: it is taken from
 * the ProtoFactory pool at construction, reset by reset, and replaced on each Deserialize.
 */
using System;

namespace Proto
{
	public class ProtoRechargeExtraAwarder : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = string.Empty;
		/// <summary>
		/// The shape is created here so that the reset in the constructor finds one to reset
		/// instead of fetching another.
		/// </summary>
		public ProtoRoleShape role_shape = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
		public string award_descrip = string.Empty;

		public ProtoRechargeExtraAwarder()
		{
			m_field_size = 4ul;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2ul;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[1];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			role_name = string.Empty;

			// Slot order differs from declaration order: award_descrip is slot 2 and role_shape is
			// slot 3.
			field = m_field_list[2];
			field.field_type = 7ul;
			field.string_value = string.Empty;
			award_descrip = string.Empty;

			field = m_field_list[3];
			field.field_type = 8ul;
			field.field_type_name = "ProtoRoleShape";
			if (role_shape != null)
			{
				role_shape.reset();
			}
			else
			{
				role_shape = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
			}
			field.object_value = role_shape;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoRechargeExtraAwarder>("ProtoRechargeExtraAwarder", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].string_value = award_descrip;
			m_field_list[3].object_value = role_shape;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;

			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			role_name = field.string_value;

			field = m_field_list[2];
			award_descrip = field.string_value;

			field = m_field_list[3];
			// The current shape goes back to the pool and is replaced by the object left in slot
			// 3. Clearing the slot leaves role_shape as the only holder. A missing or wrong-typed
			// object leaves role_shape null.
			if (role_shape != null)
			{
				role_shape.Dispose();
			}
			role_shape = field.object_value as ProtoRoleShape;
			field.object_value = null;
		}
	}
}

/*
 * Defines four pooled message types. Each keeps a public field per value and mirrors it in a fixed
 * slot of the base class's m_field_list. The constructor sets the slot count, builds the slots and
 * calls reset, which stamps each slot's type code and zeroes both the slot and the field.
 * Serialize copies the public fields into their slots and then calls serialize_stream. Deserialize
 * resets, lets unserialize_stream fill the slots, and copies them back out. Dispose returns the
 * instance to ProtoFactory under its class name.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Holds two unsigned ids and two strings in slots 0 to 3. Each field must use the same slot
	/// index in reset, Serialize and Deserialize.
	/// </summary>
	public class UserProto001001 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UInt32 sdkProviderIndex;
		public UInt32 agentPackageID;
		public string accountName = string.Empty;
		public string loginAuthKey = string.Empty;
		/// <summary>
		/// m_field_size is set before init_fields and reset, and reset writes slots 0 through 3, so
		/// the list must hold at least four entries.
		/// </summary>
		public UserProto001001() 
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Type code 3 matches eType.kFT_uint32 and 7 matches kFT_string in ProtoWriterStream,
			// and each code is paired with the value member reset clears: uint32_value or
			// string_value.
			field.field_type = 3 ;
			field.uint32_value = 0;
            sdkProviderIndex = 0 ;


			field = m_field_list[1];
			field.field_type = 3 ;
			field.uint32_value = 0;
            agentPackageID = 0 ;


			field = m_field_list[2];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			accountName = string.Empty;

			field = m_field_list[3];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			loginAuthKey = string.Empty;

		}

        /// <summary>
        /// Hands this instance back to ProtoFactory's pool under the key "UserProto001001", so the
        /// caller should not keep using it afterwards.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001001>("UserProto001001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
            // Callers set only the public fields, so they are pushed into the slots right before
            // serialize_stream reads them; a field changed after this call is not in the output.
            m_field_list[0].uint32_value = sdkProviderIndex;
			m_field_list[1].uint32_value = agentPackageID;
			m_field_list[2].string_value = accountName;
			m_field_list[3].string_value = loginAuthKey;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so that a slot the stream leaves unfilled reads back as zero or
            // empty, not as a value kept from earlier use of this pooled object.
            reset();
            unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			sdkProviderIndex = field.uint32_value ;

			field = m_field_list[1];
			agentPackageID = field.uint32_value ;

			field = m_field_list[2];
			accountName = field.string_value;

			field = m_field_list[3];
			loginAuthKey = field.string_value;

		}

	}
	/// <summary>
	/// Carries an auth result, an error text and a gate server address, port and key in slots 0 to
	/// 4.
	/// </summary>
	public class UserProto001002 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UInt32 authResult;
		public string errorDesc = string.Empty;
		public string gateServerIP = string.Empty;
		public Int32 gateServerPort;
		public string gateServerAuthKey = string.Empty;
		public UserProto001002() 
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3 ;
			field.uint32_value = 0;
            authResult = 0 ;


			field = m_field_list[1];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			errorDesc = string.Empty;

			field = m_field_list[2];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			gateServerIP = string.Empty;

			field = m_field_list[3];
			// Slot 3 uses type code 1 with int32_value, the only signed slot in these messages.
			// Serialize and Deserialize must read and write int32_value here, not uint32_value.
			field.field_type = 1 ;
			field.int32_value = 0;
            gateServerPort = 0 ;


			field = m_field_list[4];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			gateServerAuthKey = string.Empty;

		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001002>("UserProto001002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].uint32_value = authResult;
			m_field_list[1].string_value = errorDesc;
			m_field_list[2].string_value = gateServerIP;
			m_field_list[3].int32_value = gateServerPort;
			m_field_list[4].string_value = gateServerAuthKey;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			authResult = field.uint32_value ;

			field = m_field_list[1];
			errorDesc = field.string_value;

			field = m_field_list[2];
			gateServerIP = field.string_value;

			field = m_field_list[3];
			gateServerPort = field.int32_value ;

			field = m_field_list[4];
			gateServerAuthKey = field.string_value;

		}

	}
	/// <summary>
	/// Ten slots, whose order does not follow the order in which the fields are declared.
	/// </summary>
	public class UserProto001003 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public UInt32 loginType;
		public UInt32 sdkProviderIndex;
		public UInt32 agentPackageID;
		public string accountName = string.Empty;
		public string gateServerAuthKey = string.Empty;
		public string clientVersion = string.Empty;
		public string netType = string.Empty;
		public string sysVersion = string.Empty;
		public string sysModel = string.Empty;
		public string phoneMac = string.Empty;
		public UserProto001003() 
		{
			m_field_size = 10;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 3 ;
			field.uint32_value = 0;
            loginType = 0 ;


			field = m_field_list[1];
			field.field_type = 3 ;
			field.uint32_value = 0;
            sdkProviderIndex = 0 ;


			// Slot 2 holds accountName and slot 3 holds agentPackageID, the reverse of their
			// declaration order. Serialize and Deserialize repeat this same mapping.
			field = m_field_list[2];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			accountName = string.Empty;

			field = m_field_list[3];
			field.field_type = 3 ;
			field.uint32_value = 0;
            agentPackageID = 0 ;


			field = m_field_list[4];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			gateServerAuthKey = string.Empty;

			field = m_field_list[5];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			clientVersion = string.Empty;

			field = m_field_list[6];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			netType = string.Empty;

			field = m_field_list[7];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			sysVersion = string.Empty;

			field = m_field_list[8];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			sysModel = string.Empty;

			field = m_field_list[9];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			phoneMac = string.Empty;

		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001003>("UserProto001003", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].uint32_value = loginType;
			m_field_list[1].uint32_value = sdkProviderIndex;
			m_field_list[2].string_value = accountName;
			m_field_list[3].uint32_value = agentPackageID;
			m_field_list[4].string_value = gateServerAuthKey;
			m_field_list[5].string_value = clientVersion;
			m_field_list[6].string_value = netType;
			m_field_list[7].string_value = sysVersion;
			m_field_list[8].string_value = sysModel;
			m_field_list[9].string_value = phoneMac;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			loginType = field.uint32_value ;

			field = m_field_list[1];
			sdkProviderIndex = field.uint32_value ;

			field = m_field_list[2];
			accountName = field.string_value;

			field = m_field_list[3];
			agentPackageID = field.uint32_value ;

			field = m_field_list[4];
			gateServerAuthKey = field.string_value;

			field = m_field_list[5];
			clientVersion = field.string_value;

			field = m_field_list[6];
			netType = field.string_value;

			field = m_field_list[7];
			sysVersion = field.string_value;

			field = m_field_list[8];
			sysModel = field.string_value;

			field = m_field_list[9];
			phoneMac = field.string_value;

		}

	}
	/// <summary>
	/// Single-slot message holding only reloginKey, as a string in slot 0.
	/// </summary>
	public class UserProto001004 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string reloginKey = string.Empty;
		public UserProto001004() 
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 7 ;
			field.string_value = string.Empty ;
			reloginKey = string.Empty;

		}

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<UserProto001004>("UserProto001004", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
            m_field_list[0].string_value = reloginKey;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			reloginKey = field.string_value;

		}

	}
}

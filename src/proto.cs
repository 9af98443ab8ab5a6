/*
 * Maps typed message classes onto numbered protobuf-style fields and converts them to and from a
 * stream. Each message keeps one ProtoField slot per field; slot i goes on the wire with tag i+1.
 * Serialize copies the public members into the slots, then serialize_stream writes every slot
 * through the per-type write helper. Deserialize first resets the slots to defaults, then
 * unserialize_stream reads key/value pairs into the matching slots, then the public members are
 * copied back out. Nested messages and reader streams come from the shared ProtoFactory and its
 * pools.
 */
namespace Proto {
	using System;
	using System.Runtime.InteropServices;

		/// <summary>
		/// Holds one field of a message: a type code, an optional type name for nested messages,
		/// and its value. Number-like values live in an 8-byte overlay, strings in their own slot,
		/// and lists, nested messages and byte arrays in an object slot. reset clears all of them
		/// so a pooled instance can be reused.
		/// </summary>
		public class ProtoField : IObjectInPool
		{
			/// <summary>
			/// All six members start at offset 0 of one 8-byte block, so they are different views
			/// of the same bytes, and writing one changes what the others read.
			/// </summary>
			[StructLayout (LayoutKind.Explicit, Size = 8)]
			private struct BaseField
			{
				[FieldOffset (0)]
				public int _int_val;
				[FieldOffset (0)]
				public uint _uint_val;
				[FieldOffset (0)]
				public long _long_val;
				[FieldOffset (0)]
				public ulong _ulong_val;
				[FieldOffset (0)]
				public float _float_val;
				[FieldOffset (0)]
				public double _double_val;
			}

			/// <summary>
			/// Type code: the remainder mod 100 is the base type and the hundreds digit marks a
			/// list (see base_field_type and is_array).
			/// </summary>
			private UInt64 _field_type;
			/// <summary>
			/// Only used for nested message fields; the reader passes it to the factory to create
			/// the right message class.
			/// </summary>
			private string _field_type_name;
			private BaseField _base_val;
			private string _str_val;
			/// <summary>
			/// Holds a typed List for list fields, the ProtoMessage for a nested message field, or
			/// a byte[] for a single bytes field.
			/// </summary>
			private object _contain_val;

			public void reset() {
				_field_type = 0;
				_field_type_name = null;
				// Zeroing through the 8-byte view clears the whole overlay, so every narrower view
				// also reads 0 afterwards.
				_base_val._ulong_val = 0;
				_str_val = null;
				_contain_val = null;
			}
			
			public ProtoField() {

			}

			public UInt64 field_type {
				get {
					return _field_type;
				}
				set {
					_field_type = value;
				}
			}

			public string field_type_name {
				get {
					return _field_type_name;
				}
				set {
					_field_type_name = value;
				}
			}

		/// <summary>
		/// The int and uint setters change only the first 4 of the 8 shared bytes, so the 64-bit
		/// views still carry whatever the upper bytes held before.
		/// </summary>
		public int int32_value {
			get {
				return _base_val._int_val;
			}
			set {
				_base_val._int_val = value;
			}
		}

		public UInt32 uint32_value {
			get {
				return _base_val._uint_val;
			}
			set {
				_base_val._uint_val = value;
			}
		}

		public long int64_value {
			get {
				return _base_val._long_val;
			}
			set {
				_base_val._long_val = value;
			}
		}

		public UInt64 uint64_value {
			get {
				return _base_val._ulong_val;
			}
			set {
				_base_val._ulong_val = value;
			}
		}

		public float float_value {
			get {
				return _base_val._float_val;
			}
			set {
				_base_val._float_val = value;
			}
		}

		public double double_value {
			get {
				return _base_val._double_val;
			}
			set {
				_base_val._double_val = value;
			}
		}

		public string string_value{
			get {
				return _str_val;
			}
			set {
				_str_val = value;
			}
		}

		/// <summary>
		/// The read and write helpers cast this with 'as' to the list or object type that matches
		/// the base type; if an object of another type is stored here, the value is treated as
		/// missing.
		/// </summary>
		public object object_value {
			get {
				return _contain_val;
			}
			set{
				_contain_val = value;
			}
		}

		/// <summary>
		/// Strips the list marker from the code: 108 % 100 gives 8 and 7 % 100 gives 7.
		/// </summary>
		public UInt64 base_field_type() {
			return _field_type % 100;
		}

		/// <summary>
		/// True only for codes 100 to 199: for 108, 108 / 100 * 100 = 100, so it is a list; 7 gives
		/// 0 and 208 gives 200, so neither is.
		/// </summary>
		public bool is_array() {
			return (_field_type / 100 * 100 == 100);
		}

		/// <summary>
		/// Type codes in the same scheme as field_type; OBJECT carries the list marker (100 + 8).
		/// </summary>
		public enum PROPERTY_TYPE : ulong {
			INT32 = 1,
			UINT32 = 3,
			UINT64 = 4,
			OBJECT = 108,
		}
	};
		
	/// <summary>
	/// Base class for generated messages: owns the slot array and the shared encode/decode logic.
	/// Subclasses set m_field_size, call init_fields, give each slot its type code, and override
	/// Serialize and Deserialize to move data between their public members and the slots.
	/// </summary>
	public class ProtoMessage
	{
		/// <summary>
		/// Slot i belongs to wire tag i+1; the array length must equal m_field_size.
		/// </summary>
		protected ProtoField[] m_field_list;
		/// <summary>
		/// Number of fields; it sizes m_field_list and is the highest tag that unserialize_stream
		/// accepts.
		/// </summary>
		protected UInt64 m_field_size;
		/// <summary>
		/// Only stored and returned here; no code in this class reads it.
		/// </summary>
		protected bool m_is_from_pool = false;

		/// <summary>
		/// A list code is the matching single-value code plus 100: 103 is a uint32 list and 108 a
		/// message list.
		/// </summary>
		public const ulong PROTO_TYPE_UINT32 = 3;
		public const ulong PROTO_TYPE_UINT64 = 4;
		public const ulong PROTO_TYPE_FLOAT = 5;
		public const ulong PROTO_TYPE_STRING = 7;
		public const ulong PROTO_TYPE_MESSAGE_OBJECT = 8;
		public const ulong PROTO_TYPE_UINT32_LIST = 103;
		public const ulong PROTO_TYPE_UINT64_LIST = 104;
		public const ulong PROTO_TYPE_STRING_LIST = 107;
		public const ulong PROTO_TYPE_MESSAGE_OBJECT_LIST = 108;

		/// <summary>
		/// Both helpers return their argument unchanged.
		/// </summary>
		protected static uint UInt32(uint value)
		{
			return value;
		}

		protected static int Int32(int value)
		{
			return value;
		}

		/// <summary>
		/// m_field_size must be set before this call. The call replaces any existing slot array
		/// with fresh, empty ProtoField objects, so earlier slot contents are lost.
		/// </summary>
		public void init_fields()
		{
			m_field_list = new ProtoField[m_field_size];
			for (UInt64 i = 0; i != m_field_size; ++i)
				m_field_list[i] = new ProtoField();
		}

		public void set_is_from_pool(bool flag)
		{
			m_is_from_pool = flag;
		}

		public bool is_from_pool()
		{
			return m_is_from_pool;
		}

		/// <summary>
		/// Empty in the base class; subclasses fill the slots and call serialize_stream.
		/// </summary>
		public virtual void Serialize(ProtoWriterStream stream)
		{
		}

		public virtual void Deserialize(ProtoReaderStream stream)
		{
		}
		
		/// <summary>
		/// Writes the slots in array order, each with its 1-based tag. A slot whose base type is
		/// outside the FIELD_INT32..FIELD_BOOL range, or matches no case, is skipped without being
		/// written.
		/// </summary>
		protected void serialize_stream(ProtoWriterStream stream)
		{
			UInt64 flag_index = 0;
			for (int i = 0; i < m_field_list.Length; i++) {
				ProtoField field = m_field_list[i];
				// The tag is incremented before the type check, so a skipped slot still uses up
				// its number and the next slot keeps tag position+1.
				flag_index++;
				UInt64 field_type = field.base_field_type ();
				if (field_type >= (UInt64)(eBaseFieldType.FIELD_INT32) && field_type <= (UInt64)(eBaseFieldType.FIELD_BOOL)) {
					switch((eBaseFieldType)(field_type))
					{
					// Bool values are written through the int32 path from int32_value, because the
					// read side stores a single bool in int32_value as well.
					case eBaseFieldType.FIELD_INT32:
					case eBaseFieldType.FIELD_BOOL:
						write_int32_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_INT64:
						write_int64_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_UINT32:
						write_uint32_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_UINT64:
						write_uint64_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_FLOAT:
						write_float_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_DOUBLE:
						write_double_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_STRING:
						write_string_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_MESSAGE:
						write_message_value(stream, flag_index, field);
						continue;
					case eBaseFieldType.FIELD_BYTES:
						write_bytes_value(stream, flag_index, field);
						continue;
					}
				}
			}
		}

		/// <summary>
		/// A single value of 0 is not written, just like an empty or missing list, so a reader sees
		/// no tag and keeps its reset default of 0. Each list element is written as a separate
		/// entry with the same tag.
		/// </summary>
		protected void write_int32_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<int> value = field.object_value as System.Collections.Generic.List<int>;
				if (value == null || value.Count <= 0)
					return;
				for (int i = 0; i != value.Count; ++i)
					stream.write_proto_int32(flag_index, value[i]);
			} else {
				int value = field.int32_value;
				if (value == 0)
					return;
				stream.write_proto_int32(flag_index, value);
			}
		}

		/// <summary>
		/// Same rules as the int32 writer: a zero value and an empty list are not written, and each
		/// element gets its own entry with the shared tag.
		/// </summary>
		protected void write_uint32_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<uint> value = field.object_value as System.Collections.Generic.List<uint>;
				if (value == null || value.Count <= 0)
					return;
				for (int i = 0; i != value.Count; ++i)
					stream.write_protoe_uint32(flag_index, value[i]);
			} else {
				uint value = field.uint32_value;
				if (value == 0)
					return;
				stream.write_protoe_uint32(flag_index, value);
			}
		}

		/// <summary>
		/// 64-bit versions of the same rules: a zero value and an empty list produce no output.
		/// </summary>
		protected void write_int64_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<Int64> value = field.object_value as System.Collections.Generic.List<Int64>;
				if (value == null || value.Count <= 0)
					return;
				foreach(Int64 one_value in value)
					stream.write_proto_int64(flag_index, one_value);
			} else {
				Int64 value = field.int64_value;
				if (value == 0)
					return;
				stream.write_proto_int64(flag_index, value);
			}
		}

		protected void write_uint64_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<UInt64> value = field.object_value as System.Collections.Generic.List<UInt64>;
				if (value == null || value.Count <= 0)
					return;
				foreach(UInt64 one_value in value)
					stream.write_proto_uint64(flag_index, one_value);
			} else {
				UInt64 value = field.uint64_value;
				if (value == 0)
					return;
				stream.write_proto_uint64(flag_index, value);
			}
		}

		/// <summary>
		/// A single float is written even when it is 0, unlike the integer writers; only an empty
		/// or missing list is skipped.
		/// </summary>
		protected void write_float_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<float> value = field.object_value as System.Collections.Generic.List<float>;
				if (value == null || value.Count <= 0)
					return;
				foreach(float one_value in value)
					stream.write_proto_float(flag_index, one_value);
			} else {
				stream.write_proto_float(flag_index, field.float_value);
			}
		}

		/// <summary>
		/// Like floats, a single double is always written, including 0.
		/// </summary>
		protected void write_double_value(ProtoWriterStream stream, UInt64 flag_index , ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<double> value = field.object_value as System.Collections.Generic.List<double>;
				if (value == null || value.Count <= 0)
					return;
				foreach(double one_value in value)
					stream.write_proto_double(flag_index, one_value);
			} else {
				stream.write_proto_double(flag_index, field.double_value);
			}
		}

		/// <summary>
		/// A null or empty single string is not written. List elements are passed as they are,
		/// including null or empty ones.
		/// </summary>
		protected void write_string_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<string> value = field.object_value as System.Collections.Generic.List<string>;
				if (value == null || value.Count <= 0)
					return;
				foreach(string one_value in value)
					stream.write_proto_string(flag_index, one_value);
			} else {
				string value = field.string_value;
				if (value == null || value.Length <= 0)
					return;
				stream.write_proto_string(flag_index, field.string_value);
			}
		}

		/// <summary>
		/// A single bytes value is read from object_value, not from a byte slot, and is skipped if
		/// it is null or empty. A null list element is still written, with length 0.
		/// </summary>
		protected void write_bytes_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.Generic.List<byte[]> value = field.object_value as System.Collections.Generic.List<byte[]>;
				if (value == null || value.Count <= 0)
					return;
				foreach(byte[] one_value in value) {
					int length = 0;
					if (one_value != null)
						length = one_value.Length;
					stream.write_proto_bytes(flag_index, one_value, 0, length);
				}
			} else {
				byte[] value = field.object_value as byte[];
				if (value == null || value.Length <= 0)
					return;
				stream.write_proto_bytes(flag_index, value, 0, value.Length);
			}
		}

		/// <summary>
		/// The first list element that is not a ProtoMessage ends the whole write, so the elements
		/// after it are not written. A single message is written only if object_value holds a
		/// ProtoMessage.
		/// </summary>
		protected void write_message_value(ProtoWriterStream stream, UInt64 flag_index, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.IList value = field.object_value as System.Collections.IList;
				if (value == null || value.Count <= 0)
					return;
				for (int i = 0; i != value.Count; ++i) {
					ProtoMessage one_value = value[i] as ProtoMessage;
					if (one_value == null)
						return;
					stream.write_proto_message(flag_index, one_value);
				}
			} else {
				ProtoMessage value = field.object_value as ProtoMessage;
				if (value == null)
					return;
				stream.write_proto_message(flag_index, value);
			}
		}

		/// <summary>
		/// Reads key/value pairs until the stream has no bytes left. A known tag is decoded by the
		/// reader for its slot's base type. An unknown tag has its value read and dropped according
		/// to the wire type, so the stream position stays aligned with the next key.
		/// </summary>
		protected void unserialize_stream(ProtoReaderStream stream)
		{
			while (stream.readable_bytes() > 0) {
				UInt64 flag_index = 0;
				UInt64 wire_type = 0;
				// read_key fills the tag and the wire type through the ref arguments.
				stream.read_key(ref flag_index, ref wire_type);
				if (this.check_flag_index(flag_index)) {
					int index = (int)(flag_index);
					// Tags are 1-based, so tag 1 maps to slot 0.
					ProtoField field = m_field_list [index - 1];
					UInt64 field_type = field.base_field_type();
					if (field_type >= (UInt64)(eBaseFieldType.FIELD_INT32) && field_type <= (UInt64)(eBaseFieldType.FIELD_BOOL)) {
						switch((eBaseFieldType)(field_type))
						{
						case eBaseFieldType.FIELD_BOOL:
							this.read_bool_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_INT32:
							this.read_int32_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_INT64:
							this.read_int64_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_UINT32:
							this.read_uint32_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_UINT64:
							this.read_uint64_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_FLOAT:
							this.read_float_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_DOUBLE:
							this.read_double_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_STRING:
							this.read_string_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_MESSAGE:
							this.read_message_value(stream, field);
							continue;
						case eBaseFieldType.FIELD_BYTES:
							this.read_bytes_value(stream, field);
							continue;
						}
					}
				}
				else {
					// Only wire types in the VARINT..FIXED32 range are skipped. A value of any
					// other wire type is not consumed here.
					if (wire_type >= (UInt64)(eWireType.VARINT_TYPE) && wire_type <= (UInt64)(eWireType.FIXED32_TYPE)) {
						switch ((eWireType)(wire_type)) {
						case eWireType.VARINT_TYPE: // int32, int64, uint32, uint64, sint32, sint64, bool, enum
							stream.read_int64();
							break;
						case eWireType.FIXED32_TYPE: // fixed32, sfixed32, float
							stream.read_float();
							break;
						case eWireType.FIXED64_TYPE: // double
							stream.read_double();
							break;
						case eWireType.LENGTH_DELIMITED_TYPE: // message, string, bytes
                            // The buffer of a skipped length-delimited value is handed to the
                            // factory's block pool instead of being kept.
                            ProtoFactory.Instance().block_pool().push(stream.read_array_bytes());
                            break;
						default:
							break;
						}
					}
				}
			} // end while
		}

		/// <summary>
		/// Accepts tags from 1 to m_field_size: with 4 fields, tags 1 to 4 pass, while 0 and 5
		/// count as unknown.
		/// </summary>
		protected bool check_flag_index(UInt64 flag_index) {
			return ((0 < flag_index) && (flag_index <= m_field_size));
		}

		/// <summary>
		/// A list collects booleans (value != 0) in a List&lt;bool&gt; created on the first
		/// element. A single bool is stored as its raw int32 in int32_value.
		/// </summary>
		protected void read_bool_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<bool> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<bool>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<bool>;
				}
				value.Add(stream.read_int32() != 0);
			}
			else
			{
				field.int32_value = stream.read_int32();
			}
		}
		/// <summary>
		/// List readers all follow this pattern: the first element creates the typed list and
		/// stores it in object_value, and later elements with the same tag append to it.
		/// Deserialize resets the slots first, so elements from an earlier decode are not carried
		/// over.
		/// </summary>
		protected void read_int32_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<int> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<int>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<int>;
				}
				value.Add(stream.read_int32());
			}
			else
			{
				field.int32_value = stream.read_int32();
			}
		}

		protected void read_uint32_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<uint> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<uint>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<uint>;
				}
				value.Add(stream.read_uint32());
			}
			else
			{
				field.uint32_value = stream.read_uint32();
			}
		}

		protected void read_int64_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<Int64> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<Int64>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<Int64>;
				}
				value.Add(stream.read_int64());
			}
			else
			{
				field.int64_value = stream.read_int64();
			}
		}

		protected void read_uint64_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<UInt64> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<UInt64>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<UInt64>;
				}
				value.Add(stream.read_uint64());
			}
			else
			{
				field.uint64_value = stream.read_uint64();
			}
		}

		protected void read_float_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<float> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<float>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<float>;
				}
				value.Add(stream.read_float());
			}
			else
			{
				field.float_value = stream.read_float();
			}
		}

		protected void read_double_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<double> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<double>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<double>;
				}
				value.Add(stream.read_double());
			}
			else
			{
				field.double_value = stream.read_double();
			}
		}

		protected void read_string_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<string> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<string>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<string>;
				}
				value.Add(stream.read_string());
			}
			else
			{
				field.string_value = stream.read_string();
			}
		}

		/// <summary>
		/// A single bytes value replaces object_value; list elements are added to a
		/// List&lt;byte[]&gt;.
		/// </summary>
		protected void read_bytes_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array())
			{
				System.Collections.Generic.List<byte[]> value = null;
				if (field.object_value == null){
					value = new System.Collections.Generic.List<byte[]>();
					field.object_value = value;
				}
				else{
					value = field.object_value as System.Collections.Generic.List<byte[]>;
				}
				value.Add(stream.read_array_bytes());
			}
			else
			{
				field.object_value = stream.read_array_bytes();
			}
		}

		/// <summary>
		/// Nested messages are decoded into a new instance made by the factory from
		/// field_type_name, using a pooled reader limited to the nested bytes. Message lists are
		/// kept in an ArrayList, which the writer reads back through IList.
		/// </summary>
		protected void read_message_value(ProtoReaderStream stream, ProtoField field)
		{
			if (field.is_array()) {
				System.Collections.ArrayList list = field.object_value as System.Collections.ArrayList;
				if (list == null) {
					list = new System.Collections.ArrayList();
					field.object_value = list;
				}
				int offset = 0;
				int length = 0;
				// Returns the buffer that holds the nested message; offset and length mark its
				// bytes. Without data or with length 0, nothing is added or replaced.
				byte[] value = stream.read_message_byte(ref offset, ref length);
				if (value == null || length <= 0)
					return;
				// Wraps only the nested slice of the buffer, without copying, so the nested reader
				// cannot read past the end of the inner message.
				System.IO.MemoryStream MessageStream = new System.IO.MemoryStream(value, offset, length, true, true);
				ProtoFactory factory = ProtoFactory.Instance();
				// The field type name must be one the factory can create; the result is used
				// without a null check.
				ProtoMessage message = factory.create_instance(field.field_type_name);
				// The reader comes from the factory's reader pool. Dispose is called once the
				// nested message has been decoded.
				ProtoReaderStream protoInputStream = factory.reader_pool().pop () as ProtoReaderStream;
				protoInputStream.set_stream(MessageStream, offset,length);
				message.Deserialize(protoInputStream);
				protoInputStream.Dispose ();
				if (message != null)
					 list.Add(message);
			} else {
				int offset = 0;
				int length = 0;
				byte[] value = stream.read_message_byte(ref offset, ref length);
				if (value == null || length <= 0)
					return;
				System.IO.MemoryStream MessageStream = new System.IO.MemoryStream(value, offset, length, true, true);
				ProtoFactory factory = ProtoFactory.Instance();

				ProtoMessage message = factory.create_instance(field.field_type_name);
				ProtoReaderStream protoInputStream = factory.reader_pool().pop () as ProtoReaderStream;
				protoInputStream.set_stream(MessageStream, offset,length);
				message.Deserialize(protoInputStream);
				protoInputStream.Dispose ();
				// Replaces the message that reset put in this slot; the owning class's Deserialize
				// decides whether to dispose the old one.
				field.object_value = message;
			}
		}
	};

	/// <summary>
	/// Four-field message: two int32 fields (type 1) and two string fields (type 7), with tags 1 to
	/// 4 in the order the members are declared.
	/// </summary>
	public class ProtoSceneAddress : ProtoMessage ,IDisposable, IObjectInPool
	{
		public Int32 scene_id;

		public string address = string.Empty;

		public Int32 port;

		public string domain = string.Empty;

		/// <summary>
		/// The order matters: m_field_size sizes the array created by init_fields, and reset writes
		/// type codes into those slots.
		/// </summary>
		public ProtoSceneAddress()
		{
			this.m_field_size = 4U;
			this.init_fields();
			this.reset();
		}

		/// <summary>
		/// Sets each slot's type code and clears slots and members alike. Deserialize relies on
		/// this, because zero values and empty strings are never written and so would otherwise
		/// keep old data.
		/// </summary>
		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1U;
			field.int32_value = 0;
			this.scene_id = 0;
			field = this.m_field_list[1];
			field.field_type = 7U;
			field.string_value = string.Empty;
			this.address = string.Empty;
			field = this.m_field_list[2];
			field.field_type = 1U;
			field.int32_value = 0;
			this.port = 0;
			field = this.m_field_list[3];
			field.field_type = 7U;
			field.string_value = string.Empty;
			this.domain = string.Empty;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSceneAddress>("ProtoSceneAddress", this);
		}

		/// <summary>
		/// Copies the public members into the slots just before encoding; the slots do not follow
		/// later changes to the members.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			this.m_field_list[1].string_value = this.address;
			this.m_field_list[2].int32_value = this.port;
			this.m_field_list[3].string_value = this.domain;
			this.serialize_stream(stream);
		}

		/// <summary>
		/// reset runs first so that tags missing from the input read back as 0 or empty string, and
		/// then the slot values are copied into the members.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.scene_id = field.int32_value;
			field = this.m_field_list[1];
			this.address = field.string_value;
			field = this.m_field_list[2];
			this.port = field.int32_value;
			field = this.m_field_list[3];
			this.domain = field.string_value;
		}
	}
	/// <summary>
	/// Two int32 fields, tags 1 and 2. A coordinate of 0 is not written and reads back as 0 through
	/// reset.
	/// </summary>
	public class ProtoCoord : ProtoMessage ,IDisposable, IObjectInPool
	{
		public Int32 pixel_x;

		public Int32 pixel_y;
		
		public ProtoCoord()
		{
			this.m_field_size = 2U;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1U;
			field.int32_value = 0;
			this.pixel_x = 0;
			field = this.m_field_list[1];
			field.field_type = 1U;
			field.int32_value = 0;
			this.pixel_y = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoCoord>("ProtoCoord", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.pixel_x;
			this.m_field_list[1].int32_value = this.pixel_y;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.pixel_x = field.int32_value;
			field = this.m_field_list[1];
			this.pixel_y = field.int32_value;
		}
	}
	/// <summary>
	/// Ten int32 fields, tags 1 to 10 in declaration order, all with type code 1.
	/// </summary>
	public class ProtoSkill : ProtoMessage ,IDisposable, IObjectInPool
	{
		public Int32 skill_id;

		public Int32 skill_level;

		public Int32 use_sec;

		public Int32 use_usec;

		public Int32 passive_id;

		public Int32 distance;

		public Int32 radius;

		/// <summary>
		/// The @ prefix lets the C# keyword 'object' serve as a field name.
		/// </summary>
		public Int32 @object;

		public Int32 magic;

		public Int32 strength_lvl;

		public ProtoSkill()
		{
			this.m_field_size = 10U;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1U;
			field.int32_value = 0;
			this.skill_id = 0;
			field = this.m_field_list[1];
			field.field_type = 1U;
			field.int32_value = 0;
			this.skill_level = 0;
			field = this.m_field_list[2];
			field.field_type = 1U;
			field.int32_value = 0;
			this.use_sec = 0;
			field = this.m_field_list[3];
			field.field_type = 1U;
			field.int32_value = 0;
			this.use_usec = 0;
			field = this.m_field_list[4];
			field.field_type = 1U;
			field.int32_value = 0;
			this.passive_id = 0;
			field = this.m_field_list[5];
			field.field_type = 1U;
			field.int32_value = 0;
			this.distance = 0;
			field = this.m_field_list[6];
			field.field_type = 1U;
			field.int32_value = 0;
			this.radius = 0;
			field = this.m_field_list[7];
			field.field_type = 1U;
			field.int32_value = 0;
			this.@object = 0;
			field = this.m_field_list[8];
			field.field_type = 1U;
			field.int32_value = 0;
			this.magic = 0;
			field = this.m_field_list[9];
			field.field_type = 1U;
			field.int32_value = 0;
			this.strength_lvl = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoSkill>("ProtoSkill", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.skill_id;
			this.m_field_list[1].int32_value = this.skill_level;
			this.m_field_list[2].int32_value = this.use_sec;
			this.m_field_list[3].int32_value = this.use_usec;
			this.m_field_list[4].int32_value = this.passive_id;
			this.m_field_list[5].int32_value = this.distance;
			this.m_field_list[6].int32_value = this.radius;
			this.m_field_list[7].int32_value = this.@object;
			this.m_field_list[8].int32_value = this.magic;
			this.m_field_list[9].int32_value = this.strength_lvl;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.skill_id = field.int32_value;
			field = this.m_field_list[1];
			this.skill_level = field.int32_value;
			field = this.m_field_list[2];
			this.use_sec = field.int32_value;
			field = this.m_field_list[3];
			this.use_usec = field.int32_value;
			field = this.m_field_list[4];
			this.passive_id = field.int32_value;
			field = this.m_field_list[5];
			this.distance = field.int32_value;
			field = this.m_field_list[6];
			this.radius = field.int32_value;
			field = this.m_field_list[7];
			this.@object = field.int32_value;
			field = this.m_field_list[8];
			this.magic = field.int32_value;
			field = this.m_field_list[9];
			this.strength_lvl = field.int32_value;
		}
	}
	/// <summary>
	/// Four int32 fields, tags 1 to 4; a zero amount produces no output on the wire.
	/// </summary>
	public class ProtoMoney : ProtoMessage ,IDisposable, IObjectInPool
	{
		public Int32 copper;

		public Int32 gold;

		public Int32 bind_gold;

		public Int32 bind_copper;
		
		public ProtoMoney()
		{
			this.m_field_size = 4U;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1U;
			field.int32_value = 0;
			this.copper = 0;
			field = this.m_field_list[1];
			field.field_type = 1U;
			field.int32_value = 0;
			this.gold = 0;
			field = this.m_field_list[2];
			field.field_type = 1U;
			field.int32_value = 0;
			this.bind_gold = 0;
			field = this.m_field_list[3];
			field.field_type = 1U;
			field.int32_value = 0;
			this.bind_copper = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoMoney>("ProtoMoney", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.copper;
			this.m_field_list[1].int32_value = this.gold;
			this.m_field_list[2].int32_value = this.bind_gold;
			this.m_field_list[3].int32_value = this.bind_copper;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.copper = field.int32_value;
			field = this.m_field_list[1];
			this.gold = field.int32_value;
			field = this.m_field_list[2];
			this.bind_gold = field.int32_value;
			field = this.m_field_list[3];
			this.bind_copper = field.int32_value;
		}
	}
	/// <summary>
	/// Ten fields mixing int32 (type 1), int64 (type 2) and two nested messages (type 8) named by
	/// their factory type names. The nested objects are pooled instances that this class disposes
	/// when a decode replaces them.
	/// </summary>
	public class ProtoItem : ProtoMessage ,IDisposable, IObjectInPool
	{
		public Int32 index;

		public Int32 id;

		public Int32 amount;

		public Int32 bind;

		/// <summary>
		/// Field initializers run before the constructor body, so reset normally finds both nested
		/// objects already created and resets them instead of creating new ones.
		/// </summary>
		public ProtoEquip equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;

		public ProtoTreasure treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;

		public Int32 use_times;

		public Int64 use_tick;

		public Int32 new_tag;

		public Int64 unique_id;

		public ProtoItem()
		{
			this.m_field_size = 10U;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField field = this.m_field_list[0];
			field.field_type = 1U;
			field.int32_value = 0;
			this.index = 0;
			field = this.m_field_list[1];
			field.field_type = 1U;
			field.int32_value = 0;
			this.id = 0;
			field = this.m_field_list[2];
			field.field_type = 1U;
			field.int32_value = 0;
			this.amount = 0;
			field = this.m_field_list[3];
			field.field_type = 1U;
			field.int32_value = 0;
			this.bind = 0;
			// equipment
			field = this.m_field_list[4];
			// Code 8 with no list marker is a single nested message, decoded into an instance
			// created from field_type_name.
			field.field_type = 8u;
			field.field_type_name = "ProtoEquip";
			if (this.equipment != null)
				this.equipment.reset();
			else 
				this.equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
			// Putting the current object into the slot means the slot still holds it after a
			// decode in which the tag was missing, which Deserialize uses to keep the object.
			field.object_value = this.equipment;
			// treausure
			field = this.m_field_list[5];
			field.field_type = 8u;
			field.field_type_name = "ProtoTreasure";
			if (this.treausure != null)
				this.treausure.reset();
			else 
				this.treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
			field.object_value = this.treausure;
			field = this.m_field_list[6];
			field.field_type = 1U;
			field.int32_value = 0;
			this.use_times = 0;
			field = this.m_field_list[7];
			// Code 2 marks an int64 slot, read and written through int64_value.
			field.field_type = 2U;
			field.int64_value = 0;
			this.use_tick = 0;
			field = this.m_field_list[8];
			field.field_type = 1U;
			field.int32_value = 0;
			this.new_tag = 0;
			field = this.m_field_list[9];
			field.field_type = 2U;
			field.int64_value = 0;
			this.unique_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<ProtoItem>("ProtoItem", this);
		}

		/// <summary>
		/// A nested member set to null leaves its slot without a message, so nothing is written for
		/// that tag.
		/// </summary>
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.id;
			this.m_field_list[2].int32_value = this.amount;
			this.m_field_list[3].int32_value = this.bind;
			// equipment
			this.m_field_list[4].object_value = this.equipment;
			// treausure
			this.m_field_list[5].object_value = this.treausure;
			this.m_field_list[6].int32_value = this.use_times;
			this.m_field_list[7].int64_value = this.use_tick;
			this.m_field_list[8].int32_value = this.new_tag;
			this.m_field_list[9].int64_value = this.unique_id;
			this.serialize_stream(stream);
		}

		/// <summary>
		/// After the generic decode, each nested slot holds either the object that reset placed
		/// there (the tag was missing) or a new message created by read_message_value.
		/// </summary>
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = this.m_field_list[0];
			this.index = field.int32_value;
			field = this.m_field_list[1];
			this.id = field.int32_value;
			field = this.m_field_list[2];
			this.amount = field.int32_value;
			field = this.m_field_list[3];
			this.bind = field.int32_value;
			// equipement
			field = this.m_field_list[4];
			// Only a replaced object is disposed and returned to the factory; if the slot still
			// holds the same object, it is kept.
			if (this.equipment != null && this.equipment != field.object_value)
				this.equipment.Dispose();
			this.equipment = field.object_value as ProtoEquip;
			// The slot reference is cleared after the member takes ownership; the next reset or
			// Serialize puts the member back.
			field.object_value = null;
			// treausre
			field = this.m_field_list[5];
			if (this.treausure != null && this.treausure != field.object_value)
				this.treausure.Dispose();
			this.treausure = field.object_value as ProtoTreasure;
			field.object_value = null;
			field = this.m_field_list[6];
			this.use_times = field.int32_value;
			field = this.m_field_list[7];
			this.use_tick = field.int64_value;
			field = this.m_field_list[8];
			this.new_tag = field.int32_value;
			field = this.m_field_list[9];
			this.unique_id = field.int64_value;
		}
	}
}

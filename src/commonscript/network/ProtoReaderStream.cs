/*
 * Reads values from a MemoryStream's backing buffer, with m_read_count as the cursor and
 * m_write_count as the end of readable data. Floats are copied with BitConverter. Integers, keys
 * and length prefixes are base-128 varints, seven bits per byte, least significant group first.
 * Strings, byte arrays and nested messages are length-prefixed, and their lengths are clamped to
 * the bytes left. A set_stream call must come before any read, and Dispose pushes the reader onto
 * ProtoFactory's reader pool.
 */
using System;
using System.IO;
using System.Text;
namespace Proto {
    public class ProtoReaderStream : IObjectInPool, IDisposable {
        System.IO.MemoryStream m_stream = null;
        int m_read_count = 0;
        int m_write_count = 0;
        byte[] m_io_buffer = null;
        public ProtoReaderStream() {
            this.reset();
        }
        public void Dispose() {
            ProtoFactory.Instance().reader_pool().push(this);
        }
        public void reset() {
            this.m_stream = null;
            this.m_read_count = 0;
            this.m_write_count = 0;
            this.m_io_buffer = null;
        }
        public void set_stream(System.IO.MemoryStream stream) {
            this.m_stream = stream;
            this.m_io_buffer = stream.GetBuffer();
            this.m_read_count = 0;
            // The end comes from Length rather than the buffer size, because GetBuffer can return
            // unused capacity past the data.
            this.m_write_count = (int)this.m_stream.Length;
        }
        public void set_stream(System.IO.MemoryStream stream, int offset, int length) {
            this.m_stream = stream;
            this.m_io_buffer = stream.GetBuffer();
            this.m_read_count = offset;
            if (this.m_read_count < 0) {
                this.m_read_count = 0;
            }
            // Clamps the offset and the end into the buffer. For a 256-byte buffer, offset 300
            // becomes 256 and end 266 becomes 256, leaving nothing to read.
            if (this.m_read_count > this.m_io_buffer.Length) {
                this.m_read_count = this.m_io_buffer.Length;
            }
            this.m_write_count  = length + this.m_read_count;
            if (this.m_write_count < 0) {
                this.m_write_count = 0;
            }
            if (this.m_write_count > this.m_io_buffer.Length) {
                this.m_write_count = this.m_io_buffer.Length;
            }
        }
        public int readable_bytes() {
            return this.m_write_count - this.m_read_count;
        }
        public byte read_byte() {
            // There is no check against m_write_count here; the varint loops test readable_bytes
            // before each call.
            return this.m_io_buffer[this.m_read_count++];
        }
        public int read_byte_array(byte[] data, int offset, int max_count) {
            int byte_count = max_count;
            // The count is capped by the room in data and by the bytes left. For example, a 4-byte
            // data array at offset 2 with max 4 takes 2 bytes, or only 1 if one byte remains.
            if (byte_count + offset > data.Length) {
                byte_count = data.Length - offset;
            }
            int readable_count = this.readable_bytes();
            if (byte_count > readable_count) {
                byte_count = readable_count;
            }
            if (byte_count <= 0) {
                return 0;
            }
            System.Buffer.BlockCopy(this.m_io_buffer, this.m_read_count, data, offset, byte_count);
            this.m_read_count += byte_count;
            return byte_count;
        }
        public string debug_string() {
            StringBuilder builder = new StringBuilder();
            // ToArray covers the stream from 0 to Length, regardless of the read cursor, and each
            // byte prints as two uppercase hex digits.
            byte[] arr = this.m_stream.ToArray();
            for (int i = 0; i < arr.Length; i++) {
                builder.Append(arr[i].ToString("X2"));
            }
            return builder.ToString();
        }
        public void read_key(ref ulong flag_index, ref ulong proto_type) {
            ulong key = this.unserialize_uint64_base128();
            // The low three bits are the wire type and the rest are the field index, so key 26
            // gives type 2 and index 3.
            proto_type = key & 7;
            flag_index = key >> 3;
        }

        public int read_int32() {
            return this.unserialize_int32_base128();
        }
        public long read_int64() {
            return this.unserialize_int64_base128();
        }
        public uint read_uint32() {
            return this.unserialize_uint32_base128();
        }
        public ulong read_uint64() {
            return this.unserialize_uint64_base128();
        }
        public float read_float() {
            byte[] buffer = new byte[4];
            // A short read leaves the missing bytes at 0, and BitConverter reads the bytes in the
            // machine's byte order.
            this.read_byte_array(buffer, 0, 4);
            return System.BitConverter.ToSingle(buffer, 0);
        }
        public double read_double() {
            byte[] buffer = new byte[8];
            this.read_byte_array(buffer, 0, 8);
            return System.BitConverter.ToDouble(buffer, 0);
        }
        public string read_string() {
            int byte_count = this.read_int32();
            if (byte_count <= 0) {
                return string.Empty;
            }
            // A length past the end is cut to what remains, so a truncated string decodes only the
            // available bytes.
            if (this.readable_bytes() < byte_count) {
                byte_count = this.readable_bytes();
            }
            string value = System.Text.Encoding.UTF8.GetString(this.m_io_buffer, this.m_read_count, byte_count);
            this.m_read_count += byte_count;
            return value;
        }
        public byte[] read_message_byte(ref int offset, ref int len) {
            len = this.read_int32();
            if (len <= 0) {
                return null;
            }
            if (this.readable_bytes() < len) {
                len = this.readable_bytes();
            }
            // Returns the shared buffer plus offset and len instead of copying; the cursor already
            // sits past those bytes. On null, offset is left unchanged.
            offset = this.m_read_count;
            this.m_read_count += len;
            return this.m_io_buffer;
        }
        public byte[] read_array_bytes() {
            int byte_count = this.read_int32();
            if (byte_count <= 0) {
                return null;
            }
            if (this.readable_bytes() < byte_count) {
                byte_count = this.readable_bytes();
            }
            byte[] buffer = new byte[byte_count];
            this.read_byte_array(buffer, 0, byte_count);
            return buffer;
        }
        ulong unserialize_uint64_base128() {
            ulong value = 0;
            ulong c = 0;
            int count = 0;
            while (this.readable_bytes() > 0) {
                c = this.read_byte();
                // Each byte adds its low seven bits at the next seven-bit position, and a clear
                // high bit ends the value. For example, bytes 0xAC 0x02 give 44 + 2*128 = 300.
                value |= ((c & 0x7F) << (count++ * 7));
                if ((c & 0x80) == 0) {
                    break;
                }
            }
            return value;
        }
        long unserialize_int64_base128() {
            long value = 0;
            long c = 0;
            int count = 0;
            while (this.readable_bytes() > 0) {
                c = this.read_byte();
                value |= ((c & 0x7F) << (count++ * 7));
                if ((c & 0x80) == 0) {
                    break;
                }
            }
            return value;
        }
        uint unserialize_uint32_base128() {
            return (uint)this.unserialize_int64_base128();
        }
        int unserialize_int32_base128() {
            // Decodes as 64-bit and keeps the low 32 bits, so a negative int32 sent as a ten-byte
            // sign-extended varint comes back intact.
            return (int)unserialize_int64_base128();
        }
    }
}

/*
 * Encodes fields in the protobuf wire format into a pooled byte buffer, then copies the encoded
 * bytes to a MemoryStream or into another writer. set_stream must run before any write, because it
 * supplies the buffer that reset clears. Each write_proto_* call emits a varint key and then the
 * value, growing the buffer through ensure_space. m_write_count marks the end of the encoded bytes
 * and m_read_count the start of bytes not yet flushed. Nested messages are encoded into a second
 * pooled writer and copied in as a length-prefixed block.
 */
using System;
using System.Text;
using System.IO;

namespace Proto
{
    public class ProtoWriterStream : IObjectInPool,IDisposable
    {
        /// <summary>
        /// Field type codes; 3 and 7 are the field_type values the message classes give their
        /// uint32 and string slots.
        /// </summary>
        public class eType
        {
            public const ulong kFT_uint32 = 3;
            public const ulong kFT_uint64 = 4;
            public const ulong kFT_float = 5;
            public const ulong kFT_string = 7;
            public const ulong kFT_repeated_uint32 = 103;
            public const ulong kFT_message = 108;
        }

        public ProtoWriterStream()
        {
            reset();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().writer_pool().push(this);
        }

        /// <summary>
        /// Returns any buffer to the block pool and drops the stream without closing it.
        /// m_io_buffer is then null, so writes need a fresh set_stream first.
        /// </summary>
        public void reset()
        {
            m_stream = null;
            if(m_io_buffer != null) 
            {
                ProtoFactory.Instance().block_pool().push(m_io_buffer);      
            }
            m_io_buffer = null;
            m_read_count = 0;
            m_write_count = 0;
        }

        public void set_stream(MemoryStream stream)
        {
            m_stream = stream;
            if(m_stream != null)
            {
                // Seeking to 0 makes later Flush calls write from the start of the stream.
                m_stream.Seek(0, System.IO.SeekOrigin.Begin);
            }
            // A null stream is allowed: the writer then only fills its buffer, as
            // write_proto_message does for nested messages.
            m_io_buffer = ProtoFactory.Instance().block_pool().pop(DEFAULT_SEND_SIZE);
            m_read_count = 0;
            m_write_count = 0;
        }

        public void Flush()
        {
            if (m_stream == null || m_io_buffer == null) {
                return;
            }
            // Only bytes between m_read_count and m_write_count go out, and m_read_count then
            // moves up so a second Flush writes nothing more.
            if(m_read_count < m_write_count) {

                m_stream.Write(m_io_buffer, m_read_count, readable_bytes());
                m_read_count = m_write_count;
            }
        }

        /// <summary>
        /// Copies the pending bytes into another writer as one length-prefixed block. Unlike
        /// Flush(), this leaves m_read_count where it was.
        /// </summary>
        public void Flush(ProtoWriterStream stream)
        {
            if (m_io_buffer == null) {
                return;
            }
            if(m_read_count < m_write_count) {

                stream.write_message_byte(m_io_buffer, m_read_count, readable_bytes());
            }
        }

        public int writable_bytes()
        {
            return m_io_buffer.Length - m_write_count;
        }

        public int readable_bytes()
        {
            return m_write_count - m_read_count;
        }

        public void ensure_space(int need_len)
        {
            int old_writeable_bytes = writable_bytes();
            if(need_len <= writable_bytes()) {
                return;
            }
            // Growth is rounded up to whole DEFAULT_SEND_SIZE blocks. With a 1024-byte buffer,
            // 1000 bytes written and need_len 100, writable is 24, add_space is ((100 - 24) / 1024
            // + 1) * 1024 = 1024, and the new buffer is 2048 bytes.
            int add_space = (((need_len - old_writeable_bytes) / DEFAULT_SEND_SIZE) + 1) * DEFAULT_SEND_SIZE;
            int total_size = m_io_buffer.Length + add_space;
            // If the sum overflows int it turns negative, and it is clamped to int.MaxValue.
            if(total_size < 0) {
                total_size = int.MaxValue;
            }
            byte[] new_buffer = ProtoFactory.Instance().block_pool().pop(total_size);
            // Copying from 0 also keeps the already flushed bytes, so m_read_count and
            // m_write_count remain valid offsets in the new buffer.
            System.Buffer.BlockCopy (m_io_buffer, 0, new_buffer, 0, m_write_count);
            ProtoFactory.Instance().block_pool().push(m_io_buffer);
            m_io_buffer = new_buffer;
        }

        /// <summary>
        /// Hex dump of only the unflushed bytes, two uppercase digits per byte.
        /// </summary>
        public string debug_string()
        {
            StringBuilder stream_buffer_str = new StringBuilder();
            for(long index = m_read_count; index < m_write_count; index++)
            {
                stream_buffer_str.Append((m_io_buffer[index]).ToString("X2"));
            }
            return stream_buffer_str.ToString();
        }

        public void write_proto_int32(ulong index, Int32 val)
        {
            write_key(index, WIRE_TYPE_VARINT);
            write_int32(val);
        }

        public void write_proto_int64(ulong index, Int64 val)
        {
            write_key(index, WIRE_TYPE_VARINT);

            write_int64(val);
        }

        public void write_protoe_uint32(ulong index, UInt32 val)
        {
            write_key(index, WIRE_TYPE_VARINT);

            write_uint32(val);
        }

        public void write_proto_uint64(ulong index, UInt64 val)
        {
            write_key(index, WIRE_TYPE_VARINT);

            write_uint64(val);
        }

        public void write_proto_float(ulong index, float val)
        {
            write_key(index, WIRE_TYPE_32BIT);
            write_float(val);
        }

        public void write_proto_double(ulong index, double val)
        {
            write_key(index, WIRE_TYPE_64BIT);

            write_double(val);
        }


        public void write_proto_string(ulong index, string val)
        {
            write_key(index, WIRE_TYPE_DELIMITED);

            write_string(val);
        }

        public void write_proto_bytes(ulong index, byte[] data, int offset, int count)
        {
            write_key(index, WIRE_TYPE_DELIMITED);
            
            write_message_byte(data, offset, count);
        }

        /// <summary>
        /// The nested message is first encoded into a separate pooled writer with no stream, so its
        /// length is known before the prefix is written.
        /// </summary>
        public void write_proto_message(ulong index, ProtoMessage msg)
        {
            ProtoWriterStream new_stream = ProtoFactory.Instance().writer_pool().pop() as ProtoWriterStream;
            new_stream.set_stream(null);

            msg.Serialize(new_stream);

            // A message that encodes to zero bytes produces neither a key nor a length here.
            if(new_stream.readable_bytes() > 0) {
                write_key(index, WIRE_TYPE_DELIMITED);
                new_stream.Flush(this);
            }

            new_stream.Dispose();
        }

        /// <summary>
        /// Base-128 varint, low 7 bits first, with the high bit marking that more bytes follow; 300
        /// becomes 0xAC 0x02.
        /// </summary>
        private void serialize_uint64_base128(ulong val)
        {
            ensure_space(10);  // 最大标识为64位，每一个字节表示7位
            while (val > 0x7f) {
                m_io_buffer[m_write_count++] = (byte)((val & 0x7f) | 0x80);
                val >>= 7;
            }
            m_io_buffer[m_write_count++] = (byte)val;
        }

        private void serialize_uint32_base128(UInt32 val)
        {
            serialize_uint64_base128(val);
        }

        private void serialize_int32_base128(Int32 val)
        {
            // Widening to Int64 means a negative Int32 also takes ten bytes.
            serialize_int64_base128(val);
        }

        private void serialize_int64_base128(Int64 val)
        {
            ensure_space(10);   // 最大标识为64位，每一个字节表示7位
            while ((val & ~0x7f) != 0) {
                m_io_buffer[m_write_count++] = (byte)((val & 0x7f) | 0x80);
                // The mask clears the bits that the arithmetic shift copies from the sign, so a
                // negative value stops after ten bytes instead of looping. For example, -1 encodes
                // as nine 0xFF bytes and then 0x01.
                val = (val >> 7) & 0x1FFFFFFFFFFFFFF;
            }
            m_io_buffer[m_write_count++] = (byte)val;
        }

        private void write_key(ulong flag_index, ulong proto_type)
        {
            // The key packs the field index above a three-bit wire type: index 1 with
            // WIRE_TYPE_DELIMITED gives (1 << 3) | 2 = 10, a single byte 0x0A.
            ulong material_data = (flag_index << 3) | proto_type;
            serialize_uint64_base128(material_data);
        }

        private void write_int32(Int32 val)
        {
            serialize_int32_base128(val);
        }

        private void write_int64(Int64 val)
        {
            serialize_int64_base128(val);
        }

        private void write_uint32(UInt32 val)
        {
            serialize_uint32_base128(val);
        }

        private void write_uint64(UInt64 val)
        {
            serialize_uint64_base128(val);
        }

        private void write_float(float val)
        {
            ensure_space(4);
            // BitConverter gives the bytes in the platform's byte order, and the 4 bytes follow
            // the key with no length prefix.
            byte[] cover = System.BitConverter.GetBytes(val);
            System.Buffer.BlockCopy(cover, 0, m_io_buffer, m_write_count, 4);
            m_write_count+=4;
        }

        private void write_double(double val)
        {
            ensure_space(8);
            byte[] cover = System.BitConverter.GetBytes(val);
            System.Buffer.BlockCopy(cover, 0, m_io_buffer, m_write_count, 8);
            m_write_count += 8;
        }

        private void write_string(string val)
        {
            int result_count = 0;
            // A null string is written as length 0, the same bytes as an empty string.
            if(val == null) {
                serialize_int32_base128(0);
                return;
            }

            result_count = Encoding.UTF8.GetByteCount(val);
            // The extra 10 bytes leave room for the length varint, so the UTF-8 bytes can go
            // straight into the buffer. The prefix is the UTF-8 byte count, so "héllo" gets 6, not
            // 5.
            ensure_space(result_count + 10);
            serialize_int32_base128(result_count);
            result_count = Encoding.UTF8.GetBytes(val, 0, val.Length, m_io_buffer, m_write_count);
            m_write_count += result_count;
        }

        private void write_message_byte(byte[] data, int offset, int count)
        {
            int total_count = count;
            if(data == null) {
                total_count = 0;
            } else {
                // count is clipped to what data holds past offset. With 8 bytes, offset 5 and
                // count 10, 3 bytes are copied; a negative result becomes 0, and null data writes
                // just a zero length.
                if(data.Length < total_count + offset) {
                    total_count = data.Length - offset;
                }
                if(total_count < 0) {
                    total_count = 0;
                }
            }
            ensure_space(total_count + 10);
            serialize_int32_base128(total_count);
            if(data != null) {
                Buffer.BlockCopy(data, offset, m_io_buffer, m_write_count, total_count);
                m_write_count += total_count;
            }
        }


        private const int DEFAULT_SEND_SIZE = 1024;

        private const ulong WIRE_TYPE_VARINT = 0;

        private const ulong WIRE_TYPE_64BIT = 1;

        private const ulong WIRE_TYPE_DELIMITED = 2;

        private const ulong WIRE_TYPE_32BIT = 5;

        private MemoryStream m_stream;

        /// <summary>
        /// Pooled buffer held by this writer; reset and ensure_space return it to the block pool.
        /// </summary>
        private byte[] m_io_buffer;

        /// <summary>
        /// Start of the bytes not yet flushed to m_stream.
        /// </summary>
        private int m_read_count;

        /// <summary>
        /// End of the encoded bytes, where the next write goes.
        /// </summary>
        private int m_write_count;
    }
}

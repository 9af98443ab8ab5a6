/*
 * Wraps a byte buffer and reads a header code from it.
 */
using System;

public class Message
{
    public const int HEAD_LENGTH = 8;

    private byte[] _bytes;

    public Message(byte[] bytes)
    {
        _bytes = bytes;
    }

    public int code
    {
        get
        {
            // Reads bytes 4 to 7 in host byte order, and throws if the buffer is shorter.
            return BitConverter.ToInt32(_bytes, 4);
        }
    }

    public byte[] bytes
    {
        get
        {
            return _bytes;
        }
    }
}

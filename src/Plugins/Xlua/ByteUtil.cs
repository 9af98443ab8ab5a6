/*
 * Converts a uint to and from four little-endian bytes, lowest byte first: 0x12345678 becomes
 * {0x78, 0x56, 0x34, 0x12}, and BytesToUint reads only indexes 0 to 3.
 */
using UnityEngine;

public class ByteUtil {

    public const int UINT_LENGTH = 4;

    public static byte[] UintToBytes(uint value) {
        byte[] bytes = new byte[UINT_LENGTH];
        bytes[0] = (byte)(value & 0xff);
        bytes[1] = (byte)((value & 0xff00) >> 8);
        bytes[2] = (byte)((value & 0xff0000) >> 16);
        bytes[3] = (byte)((value >> 24) & 0xff);
        return bytes;
    }

    public static uint BytesToUint(byte[] bytes) {
        return ((uint)bytes[3] << 24) | ((uint)bytes[2] << 16) | ((uint)bytes[1] << 8) | bytes[0];
    }
}

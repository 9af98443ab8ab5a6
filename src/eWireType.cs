/*
 * Wire types numbered as in the protobuf encoding: varint 0, 64-bit 1, length-delimited 2, 32-bit
 * 5.
 */
namespace Proto
{
    public enum eWireType
    {
        VARINT_TYPE = 0,
        FIXED64_TYPE = 1,
        LENGTH_DELIMITED_TYPE = 2,
        FIXED32_TYPE = 5,
    }
}

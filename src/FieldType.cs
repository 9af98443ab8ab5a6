/*
 * Numeric type codes for protocol fields, held as ulong constants.
 */
namespace Proto
{
    public class FieldType
    {
        public const ulong UInt32 = 3;
        public const ulong UInt64 = 4;
        public const ulong String = 7;
        public const ulong Struct = 108;
    }
}

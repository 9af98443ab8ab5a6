/*
 * Type codes held as ulong constants, numbered 0 to 10 for the null, scalar, string, message and
 * bytes kinds, plus one separate array code.
 */
namespace Proto
{
    public class EDataType
    {
        public const ulong DT_NULL = 0;
        public const ulong DT_INT32 = 1;
        public const ulong DT_INT64 = 2;
        public const ulong DT_UINT32 = 3;
        public const ulong DT_UINT64 = 4;
        public const ulong DT_FLOAT = 5;
        public const ulong DT_DOUBLE = 6;
        public const ulong DT_STRING = 7;
        public const ulong DT_MESSAGE = 8;
        public const ulong DT_BYTES = 9;
        public const ulong DT_BOOL = 10;
        /// <summary>
        /// Set at 100, well apart from the 0 to 10 range that every other code here uses.
        /// </summary>
        public const ulong DT_ARRAY = 100;
    }
}

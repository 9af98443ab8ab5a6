/*
 * Message field-type codes as ulong constants; 3, 4, 7 and 10 equal the scalar codes in
 * eBaseFieldType.
 */
namespace Proto
{
    public class MESSAGE_FIELD_TYPE
    {
        public const ulong UINT32 = 3;
        public const ulong UINT64 = 4;
        public const ulong STRING = 7;
        public const ulong BOOLEAN = 10;
        public const ulong VECTOR = 103;
        public const ulong UINT64VECTOR = 104;
        public const ulong STRVECTOR = 107;
        public const ulong OBJECT = 108;
    }
}

/*
 * Field-type codes as ulong constants; REPEATED_MESSAGE takes 108, apart from the plain codes 3 to
 * 8.
 */
namespace Proto
{
    public class eFieldType
    {
        public const ulong UINT32 = 3;
        public const ulong UINT64 = 4;
        public const ulong STRING = 7;
        public const ulong MESSAGE = 8;
        public const ulong REPEATED_MESSAGE = 108;
    }
}

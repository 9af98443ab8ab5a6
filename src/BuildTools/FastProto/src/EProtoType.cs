/*
 * Numeric codes naming the layout of a field's encoded value.
 */
namespace Proto
{
    public class EProtoType
    {
        public const ulong VARINT = 0;
        public const ulong DOUBLE = 1;
        public const ulong STRING_OR_MESSAGE = 2;
        public const ulong FLOAT = 5;
    }
}

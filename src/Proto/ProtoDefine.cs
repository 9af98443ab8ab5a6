/*
 * Property type codes for protocol fields, kept as ulong constants.
 */
namespace Proto
{
    public class ProtoDefine
    {
        public const ulong PROPERTYTYPE_UINT32 = 3;
        public const ulong PROPERTYTYPE_UINT64 = 4;
        public const ulong PROPERTYTYPE_STRING = 7;
        public const ulong PROPERTYTYPE_BYTE = 10;
        public const ulong PROPERTYTYPE_ARRAY = 108;
    }
}

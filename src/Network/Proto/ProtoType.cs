/*
 * Numeric type tags for protocol fields, in two naming sets that share values. For example,
 * TYPE_INT32 and prototype_int32_type are both 1, and TYPE_LIST and prototype_array_object_type
 * are both 108. Only prototype_array_uint64_type, 104, has no TYPE_ counterpart.
 */
namespace Proto
{
    public class ProtoType
    {
        public const ulong TYPE_INT32 = 1;
        public const ulong TYPE_UINT32 = 3;
        public const ulong TYPE_UINT64 = 4;
        public const ulong TYPE_STRING = 7;
        public const ulong TYPE_STRUCT = 8;
        public const ulong TYPE_BOOL = 10;
        public const ulong TYPE_LIST = 108;

        public const ulong prototype_int32_type = 1;
        public const ulong prototype_uint32_type = 3;
        public const ulong prototype_uint64_type = 4;
        public const ulong prototype_string_type = 7;
        public const ulong prototype_optional_object_type = 8;
        public const ulong prototype_bool_type = 10;
        public const ulong prototype_array_uint64_type = 104;
        public const ulong prototype_array_object_type = 108;
    }
}

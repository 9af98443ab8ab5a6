/*
 * Base field types numbered 1 to 10; values 3, 4, 7, 8 and 10 equal codes in the ulong constant
 * classes.
 */
namespace Proto
{
    public enum eBaseFieldType
    {
        FIELD_INT32 = 1,
        FIELD_INT64 = 2,
        FIELD_UINT32 = 3,
        FIELD_UINT64 = 4,
        FIELD_FLOAT = 5,
        FIELD_DOUBLE = 6,
        FIELD_STRING = 7,
        FIELD_MESSAGE = 8,
        FIELD_BYTES = 9,
        FIELD_BOOL = 10,
    }
}

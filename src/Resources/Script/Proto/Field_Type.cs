/*
 * Field-type codes as a ulong enum; 3, 8 and 108 equal the codes in eFieldType.
 */
namespace Proto
{
    public enum Field_Type : ulong
    {
        UINT = 3,
        OBJECT = 8,
        MESSAGE = 108,
    }
}

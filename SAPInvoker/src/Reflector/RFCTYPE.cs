/*
 * Lists RFC data type codes as fixed integers. Some names share a value, and 11 is left unused.
 */
namespace SAPInvoker.Reflector
{
    public enum RFCTYPE
    {
        RFCTYPE_CHAR = 0,
        RFCTYPE_DATE = 1,
        RFCTYPE_BCD = 2,
        RFCTYPE_TIME = 3,
        RFCTYPE_BYTE = 4,
        RFCTYPE_ITAB = 5,
        RFCTYPE_NUM = 6,
        RFCTYPE_FLOAT = 7,
        RFCTYPE_INT = 8,
        RFCTYPE_INT2 = 9,
        RFCTYPE_INT1 = 10,
        RFCTYPE_DATE_1 = 12,
        RFCTYPE_DATE_2 = 13,
        RFCTYPE_NULL = 14,
        /// <summary>
        /// Shares 14 with RFCTYPE_NULL, so Enum.ToString or parsing a 14 cannot tell these two
        /// names apart; the same holds for the pairs at 15 and 16.
        /// </summary>
        _RFCTYPE_differ_from_abap = 14,
        RFCTYPE_WIDE_2 = 15,
        RFCTYPE_WCHAR = 15,
        _RFCTYPE_illegal_wchar = 16,
        RFCTYPE_WIDE_4 = 16,
        RFCTYPE_STRUCTURE = 17,
        RFCTYPE_ABAP4OBJECT = 18,
        RFCTYPE_IUNKNOWN = 19,
        RFCTYPE_WSTRING = 20,
        RFCTYPE_SAPAUTOMATION = 21,
        RFCTYPE_STUB = 22,
        RFCTYPE_WIRE_OBJECT = 23,
        RFCTYPE_BLOB = 24,
        RFCTYPE_CORBA_OBJECT = 25,
        RFCTYPE_PADDING = 26,
        RFCTYPE_UNICODE = 27,
        RFCTYPE_XMLDATA = 28,
        RFCTYPE_STRING = 29,
        RFCTYPE_XSTRING = 30,
        /// <summary>
        /// Sits one above the highest listed code, 30, so it can act as an upper bound.
        /// </summary>
        _RFCTYPE_max_value = 31
    }
}

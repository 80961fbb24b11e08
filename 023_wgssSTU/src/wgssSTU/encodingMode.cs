/*
 * Image encoding modes whose names share numeric values. Each Bulk value is its base value plus
 * 16, for example 2 + 16 = 18.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.encodingMode")]
    public enum encodingMode
    {
        EncodingMode_1bit = 0,
        EncodingMode_1bit_Zlib = 1,
        EncodingMode_16bit = 2,
        EncodingMode_24bit = 4,
        EncodingMode_1bit_Bulk = 16,
        EncodingMode_16bit_Bulk = 18,
        EncodingMode_24bit_Bulk = 20,
        /// <summary>
        /// These aliases repeat earlier values, so Raw equals 1bit and 16bit_565 equals 16bit.
        /// </summary>
        EncodingMode_Raw = 0,
        EncodingMode_Zlib = 1,
        EncodingMode_Bulk = 16,
        EncodingMode_16bit_565 = 2
    }
}

/*
 * Bit flags for image encodings: each value is a separate power of two, so flags can be combined
 * with OR.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.encodingFlag")]
    public enum encodingFlag
    {
        EncodingFlag_Zlib = 1,
        EncodingFlag_1bit = 2,
        EncodingFlag_16bit = 4,
        EncodingFlag_24bit = 8
    }
}

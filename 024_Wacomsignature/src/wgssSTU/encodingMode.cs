/*
 * Several names share a value (Raw and 1bit are 0); each _Bulk member is its base plus 16, e.g.
 * 16bit_Bulk = 2 + 16 = 18.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.encodingMode")]
	public enum encodingMode
	{
		EncodingMode_1bit,
		EncodingMode_1bit_Zlib,
		EncodingMode_16bit,
		EncodingMode_24bit = 4,
		EncodingMode_1bit_Bulk = 16,
		EncodingMode_16bit_Bulk = 18,
		EncodingMode_24bit_Bulk = 20,
		EncodingMode_Raw = 0,
		EncodingMode_Zlib = 1,
		EncodingMode_Bulk = 16,
		EncodingMode_16bit_565 = 2
	}
}

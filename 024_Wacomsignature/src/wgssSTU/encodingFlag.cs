/*
 * Each member is a distinct bit (1, 2, 4, 8); EncodingFlag_1bit gets 2 by implicit increment.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.encodingFlag")]
	public enum encodingFlag
	{
		EncodingFlag_Zlib = 1,
		EncodingFlag_1bit,
		EncodingFlag_16bit = 4,
		EncodingFlag_24bit = 8
	}
}

/*
 * Scaling choice for resizeAndFlatten's Scale parameter: Stretch 0, Fit 1, Clip 2.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.Scale")]
	public enum Scale
	{
		Scale_Stretch,
		Scale_Fit,
		Scale_Clip
	}
}

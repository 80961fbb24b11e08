/*
 * Imported COM interface exposing a tablet's capabilities as read-only unsigned 16-bit values: the
 * largest pen coordinates in X and Y, and the screen width and height. The runtime routes each
 * getter to the COM object through the DispId it carries.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("200028BD-1A2E-4C77-BEBB-EBEF8989EFEA")]
    [TypeIdentifier]
    public interface ICapability
    {
        /// <summary>
        /// DispId 3075 has no member here, so the shown IDs run from 3073 to 3077 with one gap.
        /// </summary>
        [DispId(3073)]
        ushort tabletMaxX
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3073)]
            get;
        }

        [DispId(3074)]
        ushort tabletMaxY
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3074)]
            get;
        }

        [DispId(3076)]
        ushort screenWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3076)]
            get;
        }

        [DispId(3077)]
        ushort screenHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3077)]
            get;
        }
    }
}

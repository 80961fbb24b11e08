/*
 * Imported COM interface for a USB device. Its one member, idProduct, is a read-only unsigned
 * 16-bit value fetched through DispId 2050.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20006935-F639-4B1E-845F-5B6A6E590E7F")]
    [TypeIdentifier]
    public interface IUsbDevice
    {
        [DispId(2050)]
        ushort idProduct
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2050)]
            get;
        }
    }
}

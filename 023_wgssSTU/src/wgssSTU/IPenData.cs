/*
 * Imported COM interface for a single pen sample: a byte sw and unsigned 16-bit x and y
 * coordinates. IPenDataTimeCountSequence extends it and redeclares all three members with the same
 * DispIds.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20003BCE-8DD9-43AD-819B-F746171CA1EC")]
    [TypeIdentifier]
    public interface IPenData
    {
        [DispId(3330)]
        byte sw
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3330)]
            get;
        }

        [DispId(3332)]
        ushort x
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3332)]
            get;
        }

        [DispId(3333)]
        ushort y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3333)]
            get;
        }
    }
}

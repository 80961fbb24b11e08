/*
 * Imported COM interface for a pen sample with extra fields. Besides sw, x and y from IPenData, it
 * adds pressure, timeCount and sequence, all read-only.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20009A29-0C7E-44D5-9A06-960958F032FB")]
    [TypeIdentifier]
    public interface IPenDataTimeCountSequence : IPenData
    {
        /// <summary>
        /// Redeclared with new and the same DispId as in IPenData, so the derived interface lists
        /// the inherited getters in its own member order.
        /// </summary>
        [DispId(3330)]
        new byte sw
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3330)]
            get;
        }

        /// <summary>
        /// Pressure sits at DispId 3331, between sw and x, which is why sw, pressure, x and y must
        /// stay in this order here.
        /// </summary>
        [DispId(3331)]
        ushort pressure
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3331)]
            get;
        }

        [DispId(3332)]
        new ushort x
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3332)]
            get;
        }

        [DispId(3333)]
        new ushort y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3333)]
            get;
        }

        /// <summary>
        /// timeCount and sequence use a separate DispId range, 9729 and 9730, from the pen fields.
        /// </summary>
        [DispId(9729)]
        ushort timeCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9729)]
            get;
        }

        [DispId(9730)]
        ushort sequence
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9730)]
            get;
        }
    }
}

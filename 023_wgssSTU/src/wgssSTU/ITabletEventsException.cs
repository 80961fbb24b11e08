/*
 * Imported COM interface passed to report-exception handlers; getException takes no arguments and
 * returns nothing, and it is dispatched by DispId 7425.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20005380-DA13-492A-A97F-EE5811B49B1C")]
    [TypeIdentifier]
    public interface ITabletEventsException
    {
        [DispId(7425)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getException();
    }
}

/*
 * Delegate for the onGetReportException event; the handler receives the exception wrapper as a COM
 * interface.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onGetReportExceptionEventHandler")]
    public delegate void ITabletEvents2_onGetReportExceptionEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ITabletEventsException pException);
}

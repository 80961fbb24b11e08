/*
 * Delegate for the onPenDataEncrypted event; the handler receives an IPenDataEncrypted marshalled
 * as a COM interface.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataEncryptedEventHandler")]
    public delegate void ITabletEvents2_onPenDataEncryptedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IPenDataEncrypted pPenDataEncrypted);
}

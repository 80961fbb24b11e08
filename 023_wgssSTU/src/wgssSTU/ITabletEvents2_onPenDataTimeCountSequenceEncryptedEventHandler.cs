/*
 * Delegate for the onPenDataTimeCountSequenceEncrypted event; the handler receives the encrypted
 * sample as a COM interface pointer, passed in only.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler")]
    public delegate void ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequenceEncrypted pPenDataTimeCountSequenceEncrypted);
}

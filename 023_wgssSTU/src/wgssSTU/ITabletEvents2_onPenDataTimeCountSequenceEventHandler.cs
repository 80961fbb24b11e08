/*
 * Delegate for the onPenDataTimeCountSequence event; the handler receives an
 * IPenDataTimeCountSequence, giving pressure, timeCount and sequence along with the position.
 */
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler")]
    public delegate void ITabletEvents2_onPenDataTimeCountSequenceEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence pPenDataTimeCountSequence);
}

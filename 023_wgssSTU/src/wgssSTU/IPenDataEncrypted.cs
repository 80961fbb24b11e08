/*
 * Imported COM interface for an encrypted pen report; penData1 returns an IPenData marshalled as a
 * COM interface pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20007929-8A2A-49DF-8B6D-38B71F8991AB")]
    [TypeIdentifier]
    public interface IPenDataEncrypted
    {
        [DispId(3842)]
        IPenData penData1
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3842)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}

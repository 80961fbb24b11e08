/*
 * Imported COM interface for an error result: an integer code and a message string. DefaultMember
 * and DispId 0 make value the object's default property, and message arrives as a BSTR marshalled
 * to a managed string.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("20001A79-3839-4E67-9855-075A7312AA0D")]
    [DefaultMember("value")]
    [TypeIdentifier]
    public interface IErrorCode
    {
        [DispId(0)]
        int value
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;
        }

        [DispId(7682)]
        string message
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7682)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}

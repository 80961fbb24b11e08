/*
 * Imported COM interface extending IProtocolHelper with a redeclared simulateEncodingFlag and an
 * image conversion method. It is dispatched through the DispIds shown.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
    [ComImport]
    [Guid("2000954F-FB11-4414-A4EC-80A92AFC8664")]
    [TypeIdentifier]
    public interface IProtocolHelper2 : IProtocolHelper
    {
        [DispId(6158)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new byte simulateEncodingFlag([In] ushort idProduct, [In] byte encodingFlag = 0);

        /// <summary>
        /// Returns a SafeArray of bytes as a managed Array. Each object argument is marshalled as a
        /// VARIANT, and the image is scaled according to Scale.
        /// </summary>
        [DispId(6163)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Array resizeAndFlatten([In] [MarshalAs(UnmanagedType.Struct)] object image, [In] uint offsetX, [In] uint offsetY, [In] uint bitmapWidth, [In] uint bitmapHeight, [In] ushort screenWidth, [In] ushort screenHeight, [In] byte encodingMode, [In] Scale Scale, [In] [MarshalAs(UnmanagedType.Struct)] object backgroundColor, [In] byte Clip);
    }
}

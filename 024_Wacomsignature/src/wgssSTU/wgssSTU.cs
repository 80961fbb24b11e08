/*
 * Managed declarations for a COM type library's tablet interfaces: delegates that receive pen data
 * objects, and ComImport interfaces whose members the runtime dispatches to the underlying COM
 * object. No member has a managed body; InternalCall with MethodCodeType.Runtime marks each
 * accessor or method as supplied by the runtime's COM bridge. DispId fixes each member's dispatch
 * identity, which is why IPenDataTimeCountSequence reuses 3330, 3332 and 3333 for sw, x and y.
 * TypeIdentifier makes each type equivalent to a type with the same GUID and name declared in
 * another assembly.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace wgssSTU
{
	/// <summary>
	/// Invoked with each plain pen sample; the In attribute and Interface marshaling pass the COM
	/// object reference one way, into the handler.
	/// </summary>
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataEventHandler")]
	public delegate void ITabletEvents2_onPenDataEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] IPenData pPenData);
}
namespace wgssSTU
{
	/// <summary>
	/// Receives encrypted samples wrapped in IPenDataEncrypted, whose penData1 property yields an
	/// IPenData.
	/// </summary>
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataEncryptedEventHandler")]
	public delegate void ITabletEvents2_onPenDataEncryptedEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] IPenDataEncrypted pPenDataEncrypted);
}
namespace wgssSTU
{
	/// <summary>
	/// Receives an ITabletEventsException, whose getException method takes and returns nothing.
	/// </summary>
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onGetReportExceptionEventHandler")]
	public delegate void ITabletEvents2_onGetReportExceptionEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] ITabletEventsException pException);
}
namespace wgssSTU
{
	/// <summary>
	/// Delivers samples that add pressure, timeCount and sequence to the sw byte and x, y position.
	/// </summary>
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler")]
	public delegate void ITabletEvents2_onPenDataTimeCountSequenceEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] IPenDataTimeCountSequence pPenDataTimeCountSequence);
}
namespace wgssSTU
{
	/// <summary>
	/// Encrypted counterpart of the time-count-sequence handler, with the same one-way interface
	/// marshaling of its parameter.
	/// </summary>
	[TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler")]
	public delegate void ITabletEvents2_onPenDataTimeCountSequenceEncryptedEventHandler([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface), In] IPenDataTimeCountSequenceEncrypted pPenDataTimeCountSequenceEncrypted);
}
namespace wgssSTU
{
	/// <summary>
	/// All four values are ushort, so each ranges from 0 to 65535; screenWidth and screenHeight
	/// share the type of resizeAndFlatten's screen size parameters and pass without conversion.
	/// </summary>
	[Guid("200028BD-1A2E-4C77-BEBB-EBEF8989EFEA")]
	[TypeIdentifier]
	[ComImport]
	public interface ICapability
	{
		[DispId(3073)]
		ushort tabletMaxX
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3073)]
			get;
		}

		[DispId(3074)]
		ushort tabletMaxY
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3074)]
			get;
		}

		[DispId(3076)]
		ushort screenWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3076)]
			get;
		}

		[DispId(3077)]
		ushort screenHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3077)]
			get;
		}
	}
}
namespace wgssSTU
{
	/// <summary>
	/// DefaultMember("value") makes value the default member, so a late-bound read of the object
	/// itself yields the integer; message arrives as a BSTR marshaled to a managed string.
	/// </summary>
	[Guid("20001A79-3839-4E67-9855-075A7312AA0D")]
	[DefaultMember("value")]
	[TypeIdentifier]
	[ComImport]
	public interface IErrorCode
	{
		[DispId(0)]
		int value
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(0)]
			get;
		}

		[DispId(7682)]
		string message
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(7682)]
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
	}
}
namespace wgssSTU
{
	/// <summary>
	/// Redeclares sw, x and y from IPenData with new under the same DispIds, then adds pressure,
	/// timeCount and sequence as ushort values.
	/// </summary>
	[Guid("20009A29-0C7E-44D5-9A06-960958F032FB")]
	[TypeIdentifier]
	[ComImport]
	public interface IPenDataTimeCountSequence : IPenData
	{
		[DispId(3330)]
		new byte sw
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3330)]
			get;
		}

		[DispId(3331)]
		ushort pressure
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3331)]
			get;
		}

		[DispId(3332)]
		new ushort x
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3332)]
			get;
		}

		[DispId(3333)]
		new ushort y
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3333)]
			get;
		}

		[DispId(9729)]
		ushort timeCount
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(9729)]
			get;
		}

		[DispId(9730)]
		ushort sequence
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(9730)]
			get;
		}
	}
}
namespace wgssSTU
{
	/// <summary>
	/// Base pen sample: an sw byte plus x and y as ushort, so coordinates range from 0 to 65535.
	/// </summary>
	[Guid("20003BCE-8DD9-43AD-819B-F746171CA1EC")]
	[TypeIdentifier]
	[ComImport]
	public interface IPenData
	{
		[DispId(3330)]
		byte sw
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3330)]
			get;
		}

		[DispId(3332)]
		ushort x
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3332)]
			get;
		}

		[DispId(3333)]
		ushort y
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(3333)]
			get;
		}
	}
}
namespace wgssSTU
{
	/// <summary>
	/// penData1 returns the sample as IPenData, marshaled as an interface pointer.
	/// </summary>
	[Guid("20007929-8A2A-49DF-8B6D-38B71F8991AB")]
	[TypeIdentifier]
	[ComImport]
	public interface IPenDataEncrypted
	{
		[DispId(3842)]
		IPenData penData1
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[DispId(3842)]
			get;
		}
	}
}
namespace wgssSTU
{
	[Guid("20005380-DA13-492A-A97F-EE5811B49B1C")]
	[TypeIdentifier]
	[ComImport]
	public interface ITabletEventsException
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7425)]
		void getException();
	}
}
namespace wgssSTU
{
	/// <summary>
	/// idProduct is a ushort, the same type as simulateEncodingFlag's first parameter, so a
	/// device's value passes straight through.
	/// </summary>
	[Guid("20006935-F639-4B1E-845F-5B6A6E590E7F")]
	[TypeIdentifier]
	[ComImport]
	public interface IUsbDevice
	{
		[DispId(2050)]
		ushort idProduct
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(2050)]
			get;
		}
	}
}
namespace wgssSTU
{
	[Guid("2000954F-FB11-4414-A4EC-80A92AFC8664")]
	[TypeIdentifier]
	[ComImport]
	public interface IProtocolHelper2 : IProtocolHelper
	{
		/// <summary>
		/// encodingFlag is a byte defaulting to 0, so encodingFlag enum values need a cast; 0 sets
		/// none of the enum's bits 1, 2, 4 or 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6158)]
		byte simulateEncodingFlag([In] ushort idProduct, [In] byte encodingFlag = 0);

		/// <summary>
		/// Returns a SafeArray of unsigned bytes as System.Array; image and backgroundColor marshal
		/// as VARIANTs, encodingMode is a raw byte so enum values need a cast, while Scale takes
		/// the enum directly; offsets and bitmap sizes are uint, screen sizes ushort.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6163)]
		[return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)]
		Array resizeAndFlatten([MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object image, [In] uint offsetX, [In] uint offsetY, [In] uint bitmapWidth, [In] uint bitmapHeight, [In] ushort screenWidth, [In] ushort screenHeight, [In] byte encodingMode, [In] Scale Scale, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), In] object backgroundColor, [In] byte Clip);
	}
}

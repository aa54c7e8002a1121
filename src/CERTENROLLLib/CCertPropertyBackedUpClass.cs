/*
 * Wraps a creatable COM class that has two setup methods of its own next to the four certificate
 * methods common to the property classes here. One setup method takes only a bool; the other also
 * takes an explicit date. All bodies are native, reached through COM with the given DispIds.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// With ClassInterface 0, reflection on the managed class shows no generated class interface;
	/// calls work through the listed interfaces.
	/// </summary>
	[ComImport]
	[Guid("884E2038-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyBackedUpClass : ICertPropertyBackedUp, CCertPropertyBackedUp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

		/// <summary>
		/// Takes no date argument, so any time value comes from the native side when the call runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void InitializeFromCurrentTime([In] bool BackedUpValue);

		/// <summary>
		/// A DateTime parameter is marshaled by COM interop as an OLE Automation DATE, a
		/// floating-point day count, so precision finer than that format holds is not kept.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		public virtual extern void Initialize([In] bool BackedUpValue, [In] DateTime Date);
	}
}

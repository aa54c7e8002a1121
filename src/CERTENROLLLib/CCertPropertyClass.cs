/*
 * Declares the plainest creatable COM property class in this group, holding just the four
 * certificate methods the other property classes here also carry. Each method is an extern call
 * the runtime forwards to the native object by DispId, with strings as BSTRs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// The other property classes repeat these four methods with the same DispIds.
	/// </summary>
	[ComImport]
	[Guid("884E202E-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyClass : ICertProperty, CCertProperty
	{
		/// <summary>
		/// Loads the object from a certificate passed as a BSTR; MachineContext selects between two
		/// stores as a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void InitializeFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// RemoveFromCertificate and SetValueOnCertificate take the same three arguments in the
		/// same order as InitializeFromCertificate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void RemoveFromCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void SetValueOnCertificate([In] bool MachineContext, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertificate);
	}
}

/*
 * Declares a creatable COM class with no managed code, where every method is an extern call
 * forwarded to the native object. It shares the four certificate methods of the other property
 * classes here and adds an Initialize that takes a template name as a BSTR string. Values set here
 * live inside the native object, not in managed fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// The class has no fields or constructor of its own; creating it with new makes the runtime
	/// activate the COM object by this Guid.
	/// </summary>
	[ComImport]
	[Guid("884E2032-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyAutoEnrollClass : ICertPropertyAutoEnroll, CCertPropertyAutoEnroll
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
		/// The template name crosses the boundary as a BSTR, so a managed null or empty string is
		/// passed to native code as it stands.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.BStr)] string strTemplateName);
	}
}

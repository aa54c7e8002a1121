/*
 * Declares a creatable COM class whose five methods have no managed body, so each call is
 * forwarded by the runtime to the native object named by the Guid. Four methods share their names,
 * signatures and DispIds with the other property classes here, and Initialize is the only one of
 * its own, taking a single bool.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// ClassInterface 0 means no class interface is generated, so callers reach the object only
	/// through the interfaces it lists; TypeLibType 2 marks the class as creatable with new.
	/// </summary>
	[ComImport]
	[Guid("884E2037-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyArchivedClass : ICertPropertyArchived, CCertPropertyArchived
	{
		/// <summary>
		/// The bool is marshaled as a COM VARIANT_BOOL, and the certificate travels as a BSTR
		/// string rather than a byte array, paired with an EncodingType argument.
		/// </summary>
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
		/// Its DispId lies in a separate range from the four shared methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void Initialize([In] bool ArchivedValue);
	}
}

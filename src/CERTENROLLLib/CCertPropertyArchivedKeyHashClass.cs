/*
 * Wraps a creatable COM class whose members are implemented natively and reached through COM
 * calls, with strings marshaled as BSTRs. It keeps the four certificate methods common to the
 * property classes here, and adds an Initialize that takes an encoded string value and a getter
 * that returns one. Because the getter takes an EncodingType, the same stored value can be
 * requested in different encodings.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// Both the Guid and the interface list must match the native registration, or creating the
	/// object or casting it to an interface fails at run time.
	/// </summary>
	[ComImport]
	[Guid("884E203B-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyArchivedKeyHashClass : ICertPropertyArchivedKeyHash, CCertPropertyArchivedKeyHash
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
		/// Unlike the bool form in the archived property class, this Initialize pairs its string
		/// value with an EncodingType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void Initialize([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strArchivedKeyHashValue);

		/// <summary>
		/// SpecialName together with the get_ prefix marks this as a property accessor; since it
		/// takes an argument, the property is indexed by encoding, and the BSTR result becomes a
		/// managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName]
		[DispId(1610809345)]
		public virtual extern string get_ArchivedKeyHash([In] EncodingType Encoding);
	}
}

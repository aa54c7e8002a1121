/*
 * Wraps a creatable COM class that stores a set of policy-server settings and reads them back one
 * at a time. A single Initialize takes three flag enums, a URL-flag enum and four strings at once,
 * and eight argument-free getters return those values from state kept inside the native object.
 * Strings are marshaled as BSTRs in both directions, while the flag getters return enum values
 * directly. The four certificate methods common to the property classes here are also present.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CERTENROLLLib;

namespace CERTENROLLLib
{
	/// <summary>
	/// The class has no managed state; every value read back by the getters is held by the COM
	/// object this Guid names.
	/// </summary>
	[ComImport]
	[Guid("884E204C-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface((short)0)]
	[TypeLibType((short)2)]
	public class CCertPropertyEnrollmentPolicyServerClass : ICertPropertyEnrollmentPolicyServer, CCertPropertyEnrollmentPolicyServer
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
		/// Arguments bind by position, and the two X509EnrollmentAuthFlags parameters share a type,
		/// so swapping AuthFlags and EnrollmentServerAuthFlags still compiles but stores them
		/// crosswise; the same risk applies to the four string arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern void Initialize([In] EnrollmentPolicyServerPropertyFlags PropertyFlags, [In] X509EnrollmentAuthFlags AuthFlags, [In] X509EnrollmentAuthFlags EnrollmentServerAuthFlags, [In] PolicyServerUrlFlags UrlFlags, [In][MarshalAs(UnmanagedType.BStr)] string strRequestId, [In][MarshalAs(UnmanagedType.BStr)] string strUrl, [In][MarshalAs(UnmanagedType.BStr)] string strId, [In][MarshalAs(UnmanagedType.BStr)] string strEnrollmentServerUrl);

		/// <summary>
		/// Each string getter declares a BSTR return, so the native string is converted into a
		/// managed string on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerUrl();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerId();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEnrollmentServerUrl();

		/// <summary>
		/// Returns the request id as a string, though Initialize took it through strRequestId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRequestIdString();

		/// <summary>
		/// The flag getters need no return marshaling attribute; the enum value comes back as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		public virtual extern EnrollmentPolicyServerPropertyFlags GetPropertyFlags();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern PolicyServerUrlFlags GetUrlFlags();

		/// <summary>
		/// GetAuthentication and GetEnrollmentServerAuthentication return the two
		/// X509EnrollmentAuthFlags values, in the same order as in Initialize.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		public virtual extern X509EnrollmentAuthFlags GetAuthentication();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		public virtual extern X509EnrollmentAuthFlags GetEnrollmentServerAuthentication();
	}
}

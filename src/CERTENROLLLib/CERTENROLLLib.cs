/*
 * Declares managed wrappers for Windows certificate enrollment COM classes, so C# code can create
 * and call them through COM interop. Each class is marked ComImport, and its Guid is the COM class
 * ID the runtime uses to create the object. Its extern methods have no managed body: the runtime
 * forwards each call to the COM object through the interfaces the class lists. The collection
 * classes pair Add, Remove and Clear with an enumerator that a custom marshaler turns into a COM
 * enumeration, so foreach can walk them. The attribute classes share one pattern: Initialize takes
 * an object ID and encoded data, InitializeEncode builds from typed values, InitializeDecode
 * parses encoded data, and getters return encoded BSTR strings.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
	/// <summary>
	/// Collection of policy qualifier objects. TypeLibType(2) marks the class creatable, and
	/// ClassInterfaceType.None means no extra class interface is generated, so members are reached
	/// only through the listed interfaces.
	/// </summary>
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("884E201D-217D-11DA-B2A4-000E7BBB2B09")]
	[ComImport]
	public class CPolicyQualifiersClass : IPolicyQualifiers, CPolicyQualifiers, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the returned
		/// COM enumerator as a managed IEnumerator, which is what lets foreach iterate the
		/// collection. TypeLibFunc 1 marks the member restricted, hiding it from type browsers and
		/// scripting callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[TypeLibFunc((short)1)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// The qualifier is passed as a COM interface pointer. The DispId must match the type
		/// library, or late-bound callers reach the wrong member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CPolicyQualifier pVal);

		/// <summary>
		/// Index picks a position in the collection. A failing HRESULT from the COM object, for
		/// example on a bad index, surfaces through interop as an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Remove([In] int Index);

		/// <summary>
		/// Empties the collection held inside the COM object. Managed references to items obtained
		/// earlier are not affected.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Clear();
	}
	/// <summary>
	/// Wraps a certificate used to sign a request, set up through a single Initialize call.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E203D-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CSignerCertificateClass : ISignerCertificate, CSignerCertificate
	{
		/// <summary>
		/// MachineContext selects the machine or user context, VerifyType tells the COM object how
		/// to verify the private key, and Encoding states how strCertifcate is encoded.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In] bool MachineContext, [In] X509PrivateKeyVerify VerifyType, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCertifcate);
	}
	/// <summary>
	/// Collection of S/MIME capability objects. It uses the same enumeration and Add/Remove/Clear
	/// scheme as the policy qualifier collection, plus two bulk-fill methods.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E201A-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CSmimeCapabilitiesClass : ISmimeCapabilities, CSmimeCapabilities, IEnumerable
	{
		/// <summary>
		/// Same enumeration bridge as the other collections: DispId -4 plus the enumerator custom
		/// marshaler makes foreach work.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[TypeLibFunc((short)1)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Adds one capability object, passed as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CSmimeCapability pVal);

		/// <summary>
		/// Removes the item at Index. Failures come back as exceptions through the interop HRESULT
		/// mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Remove([In] int Index);

		/// <summary>
		/// Removes every capability from the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Clear();

		/// <summary>
		/// Fills the collection from a CSP information object instead of adding capabilities one at
		/// a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743814)]
		public virtual extern void AddFromCsp([In][MarshalAs(UnmanagedType.Interface)] CCspInformation pValue);

		/// <summary>
		/// Bulk-adds the available capabilities for the context chosen by MachineContext.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743815)]
		public virtual extern void AddAvailableSmimeCapabilities([In] bool MachineContext);
	}
	/// <summary>
	/// Single S/MIME capability, described by an object ID and a bit count.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2019-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CSmimeCapabilityClass : ISmimeCapability, CSmimeCapability
	{
		/// <summary>
		/// BitCount is passed through to COM as a plain 32-bit integer alongside the object ID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] int BitCount);
	}
	/// <summary>
	/// X.500 distinguished name that converts between string and encoded forms.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2003-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX500DistinguishedNameClass : IX500DistinguishedName, CX500DistinguishedName
	{
		/// <summary>
		/// When callers omit the optional arguments, the defaults apply: Decode(s) reads s as
		/// Base64 and uses no name flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Decode([In][MarshalAs(UnmanagedType.BStr)] string strEncodedName, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64, [In] X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE);

		/// <summary>
		/// Encodes a string name. NameFlags defaults to none, so Encode(s) parses s with no extra
		/// name-string options.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743809)]
		public virtual extern void Encode([In][MarshalAs(UnmanagedType.BStr)] string strName, [In] X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE);
	}
	/// <summary>
	/// Key-archival attribute. It is set up either generically through Initialize, by encoding
	/// through InitializeEncode, or by decoding through InitializeDecode, before the blob getter is
	/// read.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2027-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeArchiveKeyClass : IX509AttributeArchiveKey, CX509AttributeArchiveKey
	{
		/// <summary>
		/// Generic setup from an attribute object ID and data already encoded in the given
		/// Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from a private key object, a CA certificate string in Encoding, an
		/// algorithm object ID and an integer EncryptionStrength, all handed to COM unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In][MarshalAs(UnmanagedType.Interface)] CX509PrivateKey pKey, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCAXCert, [In][MarshalAs(UnmanagedType.Interface)] CObjectId pAlgorithm, [In] int EncryptionStrength);

		/// <summary>
		/// Parses an already-encoded attribute, given as a BSTR in Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// SpecialName marks this as a property getter. Because the property takes an Encoding
		/// argument, it appears as a get_ method that callers call with the encoding they want the
		/// blob returned in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_EncryptedKeyBlob([In] EncodingType Encoding);
	}
	/// <summary>
	/// Attribute holding a hash of an encrypted key blob, with the same Initialize,
	/// InitializeEncode and InitializeDecode split as the archive key attribute.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2028-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeArchiveKeyHashClass : IX509AttributeArchiveKeyHash, CX509AttributeArchiveKeyHash
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from an encrypted key blob string in the stated Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncodeFromEncryptedKeyBlob([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncryptedKeyBlob);

		/// <summary>
		/// Parses an already-encoded hash attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Indexed property getter that returns the hash blob in the requested Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_EncryptedKeyHashBlob([In] EncodingType Encoding);
	}
	/// <summary>
	/// Plain attribute: an object ID plus encoded data, with no typed encode or decode helpers.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2022-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeClass : IX509Attribute, CX509Attribute
	{
		/// <summary>
		/// The object ID and the encoded data are passed straight to COM. The Encoding tells the
		/// COM object how to read strEncodedData.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	/// <summary>
	/// Attribute that identifies the requesting client.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2025-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeClientIdClass : IX509AttributeClientId, CX509AttributeClientId
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from a client ID value plus three strings: machine DNS name, user
		/// SAM name and process name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In] RequestClientInfoClientId ClientId, [In][MarshalAs(UnmanagedType.BStr)] string strMachineDnsName, [In][MarshalAs(UnmanagedType.BStr)] string strUserSamName, [In][MarshalAs(UnmanagedType.BStr)] string strProcessName);

		/// <summary>
		/// Parses an already-encoded client ID attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	/// <summary>
	/// Attribute naming a cryptographic provider, with typed encode, decode and a signature getter.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E202B-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeCspProviderClass : IX509AttributeCspProvider, CX509AttributeCspProvider
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from a key spec, a provider name and a signature string in the
		/// stated Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In] X509KeySpec KeySpec, [In][MarshalAs(UnmanagedType.BStr)] string strProviderName, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strSignature);

		/// <summary>
		/// Parses an already-encoded provider attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Indexed property getter that returns the signature in the requested Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Signature([In] EncodingType Encoding);
	}
	/// <summary>
	/// Attribute that carries a set of certificate extensions.
	/// </summary>
	[Guid("884E2024-217D-11DA-B2A4-000E7BBB2B09")]
	[TypeLibType(2)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeExtensionsClass : IX509AttributeExtensions, CX509AttributeExtensions
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from an extensions collection object passed as a COM interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In][MarshalAs(UnmanagedType.Interface)] CX509Extensions pExtensions);

		/// <summary>
		/// Parses an already-encoded extensions attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	/// <summary>
	/// Attribute carrying an operating system version string.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E202A-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeOSVersionClass : IX509AttributeOSVersion, CX509AttributeOSVersion
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from a version string passed as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In][MarshalAs(UnmanagedType.BStr)] string strOSVersion);

		/// <summary>
		/// Parses an already-encoded OS version attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	/// <summary>
	/// Attribute carrying the certificate being renewed.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2026-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributeRenewalCertificateClass : IX509AttributeRenewalCertificate, CX509AttributeRenewalCertificate
	{
		/// <summary>
		/// Generic setup from an object ID and encoded data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610743808)]
		public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Builds the attribute from a certificate string in the stated Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809344)]
		public virtual extern void InitializeEncode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strCert);

		/// <summary>
		/// Parses an already-encoded renewal attribute.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809345)]
		public virtual extern void InitializeDecode([In] EncodingType Encoding, [In][MarshalAs(UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// Indexed property getter that returns the renewal certificate in the requested Encoding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1610809346)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_RenewalCertificate([In] EncodingType Encoding);
	}
	/// <summary>
	/// Collection of attribute objects, using the same enumeration scheme as the other collections.
	/// </summary>
	[TypeLibType(2)]
	[Guid("884E2023-217D-11DA-B2A4-000E7BBB2B09")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CX509AttributesClass : IX509Attributes, CX509Attributes, IEnumerable
	{
		/// <summary>
		/// DispId -4 with the enumerator marshaler lets foreach walk the attributes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc((short)1)]
		[DispId(-4)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// Adds one attribute, passed as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] CX509Attribute pVal);

		/// <summary>
		/// Removes the attribute at Index. Failures surface as exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern void Remove([In] int Index);

		/// <summary>
		/// Removes every attribute from the collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		public virtual extern void Clear();
	}
}

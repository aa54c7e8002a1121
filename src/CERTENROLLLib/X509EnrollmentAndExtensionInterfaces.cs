/*
 * Declares managed views of the Windows CertEnroll COM interfaces for enrollment policy servers,
 * enrollment status, a web class factory and X.509 certificate extensions, so C# code can drive
 * the native objects through runtime-callable wrappers. Every interface is ComImport with a fixed
 * GUID and no managed bodies: each call is forwarded to the COM object. The order in which members
 * are declared fixes their vtable slots, and the DispId values fix late-bound calls, so
 * reordering, inserting or renumbering members makes calls land on the wrong native method. The
 * extension interfaces share one Initialize signature and then add an InitializeEncode that takes
 * typed values plus an InitializeDecode that takes an EncodingType and an encoded string.
 */
namespace CERTENROLLLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Dual, non-extensible interface: callers may bind early through the vtable or late through
	/// IDispatch, and both must agree with the native type library, so the GUID and member order
	/// must stay exactly as declared.
	/// </summary>
	[ComImport, Guid("13B79026-2181-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IX509EnrollmentPolicyServer
	{
		/// <summary>
		/// Strings cross as BSTRs, and because this is a COM interface method, the bool
		/// fIsUnTrusted marshals as VARIANT_BOOL by default rather than as a 4-byte Win32 BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerUrl, [In, MarshalAs(UnmanagedType.BStr)] string bstrPolicyServerId, [In] X509EnrollmentAuthFlags AuthFlags, [In] bool fIsUnTrusted, [In] X509CertificateEnrollmentContext Context);
		/// <summary>
		/// The load option is passed as the enum's underlying integer; ComAliasName only records
		/// the type-library alias and does not change how the value is marshalled.
		/// </summary>
		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadPolicy([In, ComAliasName("CERTENROLLLib.X509EnrollmentPolicyLoadOption")] X509EnrollmentPolicyLoadOption option);
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime-callable wrapper; the native
		/// object lives as long as that wrapper holds its reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IX509CertificateTemplates GetTemplates();
		/// <summary>
		/// Takes a template object obtained from this or another CertEnroll collection and hands
		/// back the authorities collection the server associates with it, again as a COM interface.
		/// </summary>
		[DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICertificationAuthorities GetCAsForTemplate([In, MarshalAs(UnmanagedType.Interface)] IX509CertificateTemplate pTemplate);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICertificationAuthorities GetCAs();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)]
		void Validate();
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
		CObjectIds GetCustomOids();
		/// <summary>
		/// The native DATE value is converted to System.DateTime by the interop marshaller, so
		/// precision and range follow OLE Automation dates.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
		System.DateTime GetNextUpdateTime();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
		System.DateTime GetLastUpdateTime();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)]
		string GetPolicyServerUrl();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610743818), MethodImpl(MethodImplOptions.InternalCall)]
		string GetPolicyServerId();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFriendlyName();
		/// <summary>
		/// Like the other bool results here, this is converted from VARIANT_BOOL, so any non-zero
		/// native value reads as true.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
		bool GetIsDefaultCEP();
		[DispId(1610743821), MethodImpl(MethodImplOptions.InternalCall)]
		bool GetUseClientId();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
		bool GetAllowUnTrustedCA();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743823)]
		string GetCachePath();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetCacheDir();
		[DispId(1610743825), MethodImpl(MethodImplOptions.InternalCall)]
		X509EnrollmentAuthFlags GetAuthFlags();
		/// <summary>
		/// The window handle is declared as a 32-bit int, and both credential strings are copied
		/// into BSTRs for the call.
		/// </summary>
		[DispId(1610743826), MethodImpl(MethodImplOptions.InternalCall)]
		void SetCredential([In] int hWndParent, [In] X509EnrollmentAuthFlags flag, [In, MarshalAs(UnmanagedType.BStr)] string strCredential, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743827)]
		bool QueryChanges();
		/// <summary>
		/// The object is marshalled as a VARIANT (UnmanagedType.Struct), so its runtime type
		/// decides the VARIANT kind the native side receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743828)]
		void InitializeImport([In, MarshalAs(UnmanagedType.Struct)] object val);
		/// <summary>
		/// The result comes back as a VARIANT and is unwrapped into whatever managed object matches
		/// its variant type; callers must cast it accordingly.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743829)]
		object Export([In] X509EnrollmentPolicyExportFlags exportFlags);
	}

	/// <summary>
	/// Every property below is a get/set pair sharing one DispId, but each accessor still occupies
	/// its own vtable slot, so accessor order matters as much as method order.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("728AB304-217D-11DA-B2A4-000E7BBB2B09")]
	public interface IX509EnrollmentStatus
	{
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
		void AppendText([In, MarshalAs(UnmanagedType.BStr)] string strText);
		/// <summary>
		/// The setter replaces the whole text, while AppendText adds to it; both move the value as
		/// a BSTR.
		/// </summary>
		[DispId(1610743809)]
		string Text { [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(1610743811)]
		EnrollmentSelectionStatus Selected { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)] get; [DispId(1610743811), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(1610743813)]
		EnrollmentDisplayStatus Display { [DispId(1610743813), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743813)] [param: In] set; }
		[DispId(1610743815)]
		EnrollmentEnrollStatus Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)] get; [DispId(1610743815), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// UnmanagedType.Error marks the int as an HRESULT, so it is passed as-is without being
		/// turned into an exception.
		/// </summary>
		[DispId(1610743817)]
		int Error { [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Error)] get; [DispId(1610743817), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Error)] set; }
		/// <summary>
		/// Read-only, so only a single getter slot is reserved for it.
		/// </summary>
		[DispId(1610743819)]
		string ErrorText { [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	}

	/// <summary>
	/// A single-method interface whose caller passes a ProgID string and gets back a bare IUnknown.
	/// </summary>
	[ComImport, Guid("728AB349-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IX509EnrollmentWebClassFactory
	{
		/// <summary>
		/// Because the result is typed as IUnknown, the caller must cast it to the interface it
		/// needs; the cast makes the runtime call QueryInterface, which throws InvalidCastException
		/// if the object lacks that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		object CreateObject([In, MarshalAs(UnmanagedType.BStr)] string strProgID);
	}

	/// <summary>
	/// Base contract for all extension interfaces below: an object identifier, an EncodingType
	/// saying how the string carries the bytes, and the encoded data as a BSTR.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("728AB30D-217D-11DA-B2A4-000E7BBB2B09")]
	public interface IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	
	/// <summary>
	/// The extension interfaces derive from IX509Extension in C#, but COM interop does not lay out
	/// base members in a derived ComImport vtable, so each one restates Initialize first to keep
	/// its slot.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("728AB318-217D-11DA-B2A4-000E7BBB2B09"), ComImport]
	public interface IX509ExtensionAuthorityKeyIdentifier : IX509Extension
	{
		/// <summary>
		/// Must keep the base DispId and come first; removing it would shift every following member
		/// one vtable slot down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Derived-interface members start their own DispId sequence at 1610809344, separate from
		/// the base sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// A parameterised property getter written as a plain method, since C# cannot declare named
		/// indexed properties; SpecialName keeps its get_ accessor identity for COM binding, and
		/// the argument picks the encoding of the returned string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(1610809346)]
		string get_AuthorityKeyIdentifier([In] EncodingType Encoding);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("728AB316-217D-11DA-B2A4-000E7BBB2B09")]
	public interface IX509ExtensionBasicConstraints : IX509Extension
	{
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Unlike the other InitializeEncode members, this takes no EncodingType or string, only a
		/// bool and a 32-bit int passed by value.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeEncode([In] bool IsCA, [In] int PathLenConstraint);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}

	[Guid("728AB320-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport]
	public interface IX509ExtensionCertificatePolicies : IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Takes the policies as a collection interface, not as encoded text.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}

	[ComImport, Guid("728AB310-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IX509ExtensionEnhancedKeyUsage : IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// The usages arrive as a collection of object identifiers rather than an encoded string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectIds pValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("728AB30F-217D-11DA-B2A4-000E7BBB2B09")]
	public interface IX509ExtensionKeyUsage : IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// The usage bits are passed as the enum's integer value, so combined flags go through in a
		/// single argument.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeEncode([In] X509KeyUsageFlags UsageFlags);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport, Guid("728AB31B-217D-11DA-B2A4-000E7BBB2B09")]
	public interface IX509ExtensionSmimeCapabilities : IX509Extension
	{
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Capabilities arrive as a collection interface, in the same pattern as the policy and
		/// usage extensions.
		/// </summary>
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CSmimeCapabilities pValue);
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
	
	[Guid("728AB317-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport]
	public interface IX509ExtensionSubjectKeyIdentifier : IX509Extension
	{
		[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		[DispId(1610809344), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Mirrors get_AuthorityKeyIdentifier: an indexed getter taking the output EncodingType,
		/// kept last so its slot follows the two initialisers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[SpecialName, DispId(1610809346), MethodImpl(MethodImplOptions.InternalCall)]
		string get_SubjectKeyIdentifier([In] EncodingType Encoding);
	}

	/// <summary>
	/// Shares its GUID family with the others but is a distinct interface; only the GUID tells it
	/// apart from IX509ExtensionCertificatePolicies.
	/// </summary>
	[ComImport, Guid("728AB321-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	public interface IX509ExtensionMSApplicationPolicies : IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Takes the same CCertificatePolicies collection type as
		/// IX509ExtensionCertificatePolicies, so the two extensions build from identical input
		/// objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);
		[DispId(1610809345), MethodImpl(MethodImplOptions.InternalCall)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}

	[Guid("728AB315-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), ComImport]
	public interface IX509ExtensionAlternativeNames : IX509Extension
	{
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
		void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
		/// <summary>
		/// Names arrive as a collection object; as with every InitializeDecode here, the decode
		/// path instead takes the encoded BSTR with its EncodingType.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
		void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CAlternativeNames pValue);
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610809345)]
		void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
	}
}

/*
 * Declares two COM classes that expose the same IX509EnrollmentPolicyServer member list, each
 * bound to its own class GUID. Neither class declares fields or managed bodies, and every method
 * is an extern InternalCall. Constructing one with new asks COM for the native object registered
 * under that GUID, and each call then crosses into that object, which holds whatever state earlier
 * calls set. Both member lists match in name, signature and DispId, so code written against
 * IX509EnrollmentPolicyServer can switch classes by changing only which one it constructs.
 */
namespace CERTENROLLLib
{
	#region CX509EnrollmentPolicyActiveDirectory
	/// <summary>
	/// ComImport together with the Guid makes new create the registered native object rather than a
	/// managed one. TypeLibType 2 is the FCanCreate flag, which marks the class as creatable.
	/// ClassInterface 0 is ClassInterfaceType.None, so no extra class interface is generated and
	/// members are reached only through the two listed interfaces.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("91F39027-217F-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509EnrollmentPolicyActiveDirectoryClass : 
		IX509EnrollmentPolicyServer,
		CX509EnrollmentPolicyActiveDirectory
	{
		/// <summary>
		/// The URL and identifier are copied into BSTRs for the call, and a null string arrives as
		/// a null BSTR. Both enum arguments pass as their underlying integers without any range
		/// check. No managed validation runs first, so a failure reported by native code reaches
		/// the caller as a managed exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPolicyServerUrl, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPolicyServerId, [System.Runtime.InteropServices.In] X509EnrollmentAuthFlags AuthFlags, [System.Runtime.InteropServices.In] bool fIsUnTrusted, [System.Runtime.InteropServices.In] X509CertificateEnrollmentContext Context);
	
		/// <summary>
		/// ComAliasName only records the type library alias the parameter came from. It has no
		/// effect on marshaling, and the option still travels as the enum's integer value.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743809)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadPolicy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("CERTENROLLLib.X509EnrollmentPolicyLoadOption")] X509EnrollmentPolicyLoadOption option);
		
		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper typed as
		/// IX509CertificateTemplates, and a null pointer comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IX509CertificateTemplates GetTemplates();
		
		/// <summary>
		/// The template is passed as an interface pointer. The argument must therefore be a COM
		/// object, or a managed object able to expose IX509CertificateTemplate to COM.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743811)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ICertificationAuthorities GetCAsForTemplate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  IX509CertificateTemplate pTemplate);
		
		/// <summary>
		/// Returns the same ICertificationAuthorities type as GetCAsForTemplate but takes no
		/// template argument.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743812)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ICertificationAuthorities GetCAs();
		
		/// <summary>
		/// Takes nothing and returns nothing, so its only observable outcome is whether native code
		/// reports a failure, which surfaces as an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743813)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		
		/// <summary>
		/// Returns a wrapped CObjectIds collection. This is the same type that
		/// CX509ExtensionEnhancedKeyUsageClass.InitializeEncode accepts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743814)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CObjectIds GetCustomOids();
		
		/// <summary>
		/// A DateTime return crosses COM as the OLE Automation DATE type and is converted to
		/// DateTime on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743815)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.DateTime GetNextUpdateTime();
		
		/// <summary>
		/// Uses the same DATE-to-DateTime conversion as GetNextUpdateTime.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743816)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.DateTime GetLastUpdateTime();
		
		/// <summary>
		/// The returned BSTR is copied into a managed string and then freed by the marshaler, and a
		/// null BSTR comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743817)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerUrl();
		
		/// <summary>
		/// Uses the same BSTR return handling as GetPolicyServerUrl.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743818)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerId();
		
		/// <summary>
		/// Uses the same BSTR return handling as the other string getters in this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743819)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetFriendlyName();
		
		/// <summary>
		/// A bool on a COM call is marshaled as VARIANT_BOOL by default, and any non-zero value
		/// reads as true.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743820)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetIsDefaultCEP();
		
		/// <summary>
		/// Uses the same VARIANT_BOOL marshaling as GetIsDefaultCEP.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743821)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetUseClientId();
		
		/// <summary>
		/// Uses the same VARIANT_BOOL marshaling as the other bool getters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743822)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetAllowUnTrustedCA();
		
		/// <summary>
		/// This getter and GetCacheDir are separate calls with separate DispIds, and each returns
		/// its own BSTR copied into a managed string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743823)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCachePath();
		
		/// <summary>
		/// Uses the same BSTR return handling as GetCachePath.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743824)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCacheDir();
		
		/// <summary>
		/// The integer from native code is cast straight to X509EnrollmentAuthFlags. Combined or
		/// unnamed flag values therefore come back unchanged rather than being rejected.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743825)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern X509EnrollmentAuthFlags GetAuthFlags();
		
		/// <summary>
		/// The parent window handle travels as a 32-bit int. The credential and password strings
		/// are each copied into a BSTR that the marshaler allocates for the call and frees
		/// afterwards, so the managed strings are not altered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743826)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetCredential([System.Runtime.InteropServices.In] int hWndParent, [System.Runtime.InteropServices.In] X509EnrollmentAuthFlags flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
		
		/// <summary>
		/// Returns a bool with the same VARIANT_BOOL marshaling as the Get flag methods.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743827)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool QueryChanges();
		
		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT converted by the
		/// value's runtime type; for example, a byte array becomes a SAFEARRAY of bytes. The
		/// VARIANT that Export returns has this same shape.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743828)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeImport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
		
		/// <summary>
		/// The VARIANT result is turned back into a managed object according to its variant type,
		/// so callers must check or cast the object they receive. The flags argument passes as an
		/// integer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743829)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Export([System.Runtime.InteropServices.In] X509EnrollmentPolicyExportFlags exportFlags);
	}
	#endregion

	#region CX509EnrollmentPolicyWebService
	/// <summary>
	/// Carries the same attribute set as CX509EnrollmentPolicyActiveDirectoryClass but a different
	/// class GUID and a different second interface. Constructing this class therefore asks COM for
	/// another native object, while the member list below stays identical.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("91F39028-217F-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509EnrollmentPolicyWebServiceClass : 
		IX509EnrollmentPolicyServer, CX509EnrollmentPolicyWebService
	{
		/// <summary>
		/// Has the same signature and DispId as the Initialize above, so late-bound callers using
		/// DispIds reach the matching member on whichever object was created.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPolicyServerUrl, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPolicyServerId, [System.Runtime.InteropServices.In] X509EnrollmentAuthFlags AuthFlags, [System.Runtime.InteropServices.In] bool fIsUnTrusted, [System.Runtime.InteropServices.In] X509CertificateEnrollmentContext Context);
		
		/// <summary>
		/// Records the alias exactly as the matching LoadPolicy above does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743809)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void LoadPolicy([System.Runtime.InteropServices.In, System.Runtime.InteropServices.ComAliasName("CERTENROLLLib.X509EnrollmentPolicyLoadOption")] X509EnrollmentPolicyLoadOption option);
		
		/// <summary>
		/// The returned interface pointer is wrapped just as in the first class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743810)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern IX509CertificateTemplates GetTemplates();
		
		/// <summary>
		/// The template argument must be able to supply an IX509CertificateTemplate interface
		/// pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743811)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ICertificationAuthorities GetCAsForTemplate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  IX509CertificateTemplate pTemplate);
		
		[System.Runtime.InteropServices.DispId(1610743812)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern ICertificationAuthorities GetCAs();
		
		/// <summary>
		/// Any failure surfaces only as an exception, since the method returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743813)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Validate();
		
		[System.Runtime.InteropServices.DispId(1610743814)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern CObjectIds GetCustomOids();
		
		/// <summary>
		/// Uses the same DATE conversion as the first class's time getters.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743815)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.DateTime GetNextUpdateTime();
		
		[System.Runtime.InteropServices.DispId(1610743816)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern System.DateTime GetLastUpdateTime();
		
		[System.Runtime.InteropServices.DispId(1610743817)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerUrl();
		
		[System.Runtime.InteropServices.DispId(1610743818)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPolicyServerId();
		
		[System.Runtime.InteropServices.DispId(1610743819)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetFriendlyName();
		
		[System.Runtime.InteropServices.DispId(1610743820)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetIsDefaultCEP();
		
		[System.Runtime.InteropServices.DispId(1610743821)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetUseClientId();
		
		[System.Runtime.InteropServices.DispId(1610743822)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool GetAllowUnTrustedCA();
		
		[System.Runtime.InteropServices.DispId(1610743823)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCachePath();
		
		[System.Runtime.InteropServices.DispId(1610743824)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetCacheDir();
		
		[System.Runtime.InteropServices.DispId(1610743825)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern X509EnrollmentAuthFlags GetAuthFlags();
		
		/// <summary>
		/// Uses the same int handle and per-call BSTR copies as the first class's SetCredential.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743826)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void SetCredential([System.Runtime.InteropServices.In] int hWndParent, [System.Runtime.InteropServices.In] X509EnrollmentAuthFlags flag, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCredential, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPassword);
		
		[System.Runtime.InteropServices.DispId(1610743827)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool QueryChanges();
		
		/// <summary>
		/// Accepts a VARIANT with the same shape that Export below returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743828)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeImport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
		
		/// <summary>
		/// The result is a converted VARIANT that callers must cast.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743829)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Export([System.Runtime.InteropServices.In] X509EnrollmentPolicyExportFlags exportFlags);
	}
	#endregion
}

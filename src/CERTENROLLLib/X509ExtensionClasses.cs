/*
 * Declares seven COM classes for certificate extensions, each bound by GUID to a native object
 * that new creates. CX509ExtensionClass carries only the generic Initialize, which takes an object
 * identifier, an EncodingType and an encoded string. Each of the other six repeats that Initialize
 * with the same DispId and adds an InitializeEncode that builds the extension from typed values
 * and an InitializeDecode that reads it from an encoded string. The authority key identifier class
 * also adds a parameterized getter. No class here declares fields, so whatever an initializer
 * stores lives in the native object.
 */
namespace CERTENROLLLib
{
	#region CX509ExtensionAlternativeNames
	/// <summary>
	/// Uses the same creatable, no-class-interface attribute pattern as every class in this file.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2015-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionAlternativeNamesClass : 
		IX509ExtensionAlternativeNames,
		CX509ExtensionAlternativeNames
	{
		/// <summary>
		/// Has the same signature and DispId as CX509ExtensionClass.Initialize. The encoded string
		/// travels as a BSTR, paired with the EncodingType that names its form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// The DispIds of the extension-specific methods count up from a different base than
		/// Initialize. The names list is passed as a CAlternativeNames interface pointer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CAlternativeNames pValue);
		
		/// <summary>
		/// Takes the same EncodingType and BSTR pair that Initialize accepts, but without an object
		/// identifier.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion

	#region CX509ExtensionAuthorityKeyIdentifier
	/// <summary>
	/// This class's attributes differ from the others in the file only in its GUID.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2018-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionAuthorityKeyIdentifierClass : 
		IX509ExtensionAuthorityKeyIdentifier,
		CX509ExtensionAuthorityKeyIdentifier
	{		
		/// <summary>
		/// Has the same generic Initialize and DispId as the rest of this file.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// Unlike the interface-typed InitializeEncode methods, this one takes a plain BSTR key
		/// identifier along with the EncodingType that describes its form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strKeyIdentifier);

		/// <summary>
		/// Uses the same decode signature as the other extension classes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);

		/// <summary>
		/// The get_ prefix together with SpecialName marks this as a property accessor. Because it
		/// takes an EncodingType argument, C# cannot express it as an ordinary property, so callers
		/// invoke the method directly and receive a BSTR copied into a string.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809346)]
		[System.Runtime.CompilerServices.SpecialName]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_AuthorityKeyIdentifier([System.Runtime.InteropServices.In] EncodingType Encoding);
	}
	#endregion

	#region CX509ExtensionBasicConstraints
	/// <summary>
	/// Uses the same attribute pattern, bound to its own class GUID.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2016-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionBasicConstraintsClass : 
		IX509ExtensionBasicConstraints,
		CX509ExtensionBasicConstraints
	{
		/// <summary>
		/// Has the generic Initialize, with the same DispId as the other extension classes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// Both values pass by value as plain types: the bool as a COM boolean and the constraint
		/// as a 32-bit int. No managed range check is applied to the int.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In] bool IsCA, [System.Runtime.InteropServices.In] int PathLenConstraint);
		
		/// <summary>
		/// Uses the same EncodingType and BSTR decode form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion

	#region CX509ExtensionCertificatePolicies
	/// <summary>
	/// Uses the same attribute pattern, bound to its own class GUID.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2020-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionCertificatePoliciesClass : 
		IX509ExtensionCertificatePolicies,
		CX509ExtensionCertificatePolicies
	{		
		/// <summary>
		/// Has the generic Initialize, with the shared DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// The policies are supplied as a CCertificatePolicies interface pointer rather than as
		/// encoded text.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CCertificatePolicies pValue);
		
		/// <summary>
		/// Uses the same decode form as the sibling classes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion

	#region CX509ExtensionClass
	/// <summary>
	/// This is the only class in the file without extension-specific initializers, so its single
	/// member is the shared Initialize.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E200D-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionClass: 
		IX509Extension,
		CX509Extension
	{		
		/// <summary>
		/// An object identifier, an EncodingType and a BSTR of encoded data are passed straight to
		/// native code with no managed checks.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion

	#region CX509ExtensionEnhancedKeyUsage
	/// <summary>
	/// Uses the same attribute pattern, bound to its own class GUID.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E2010-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionEnhancedKeyUsageClass :
		IX509ExtensionEnhancedKeyUsage,
		CX509ExtensionEnhancedKeyUsage
	{		
		/// <summary>
		/// Has the shared Initialize and DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// Takes a CObjectIds collection, the same type that the policy classes' GetCustomOids
		/// returns.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectIds pValue);
		
		/// <summary>
		/// Uses the same decode form as the sibling classes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion
	
	#region CX509ExtensionKeyUsage
	/// <summary>
	/// Uses the same attribute pattern, bound to its own class GUID.
	/// </summary>
	[System.Runtime.InteropServices.ComImport]
	[System.Runtime.InteropServices.Guid("884E200F-217D-11DA-B2A4-000E7BBB2B09")]
	[System.Runtime.InteropServices.TypeLibType((short)2)]
	[System.Runtime.InteropServices.ClassInterface((short)0)]
	public class CX509ExtensionKeyUsageClass :
		IX509ExtensionKeyUsage,
		CX509ExtensionKeyUsage
	{		
		/// <summary>
		/// Has the shared Initialize and DispId.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610743808)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]  CObjectId pObjectId, [System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
		
		/// <summary>
		/// The X509KeyUsageFlags value is passed as its underlying integer. Combined flags
		/// therefore go through as one value, without validation on the managed side.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeEncode([System.Runtime.InteropServices.In] X509KeyUsageFlags UsageFlags);
		
		/// <summary>
		/// Uses the same EncodingType and BSTR decode form as every other extension class here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809345)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void InitializeDecode([System.Runtime.InteropServices.In] EncodingType Encoding, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strEncodedData);
	}
	#endregion

}

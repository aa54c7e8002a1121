/*
 * Declares managed wrappers for COM classes that build certificate enrollment objects, together
 * with enums their callers pass in. The wrapped objects are X.509 extensions, an extension
 * collection, public and private keys, policy-server URLs and their list manager, a name/value
 * pair and a machine enrollment factory. Each class is marked ComImport with its own Guid, so
 * constructing one creates the COM object, and every extern member forwards to that object rather
 * than running managed code. The extension classes share one shape: a generic Initialize taking an
 * object ID, an encoding and encoded data, and an InitializeEncode/InitializeDecode pair that
 * either builds the value from typed inputs or parses it from an encoded string. Strings cross as
 * BSTRs, and each encoded string is read according to the EncodingType passed with it.
 */
namespace CERTENROLLLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 2 is the FCanCreate flag, marking the class as creatable. ClassInterface None
    /// means no class interface is generated, so callers reach the object through the interfaces
    /// listed on the class. The DispId on each member is the number late-bound callers use to reach
    /// it.
    /// </summary>
    [ComImport, TypeLibType((short)2), Guid("884E2011-217D-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None)]
    public class CX509ExtensionTemplateNameClass : IX509ExtensionTemplateName, CX509ExtensionTemplateName {

        /// <summary>
        /// Initialize uses DispId 0x60020000, the same as Initialize on the other extension classes
        /// here, so late-bound code can call it the same way on any of them.
        /// </summary>
        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Encoding needs only the template name, while InitializeDecode below needs both the
        /// encoded data and the EncodingType describing how that string is written.
        /// </summary>
        [DispId(0x60030000)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.BStr)] string strTemplateName);

        [DispId(0x60030001)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

    }

    [ComImport, TypeLibType((short)2), ClassInterface(ClassInterfaceType.None), Guid("884E200E-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509ExtensionsClass : IX509Extensions, CX509Extensions, System.Collections.IEnumerable {

        /// <summary>
        /// DispId -4 is the standard new-enum dispatch ID, and TypeLibFunc 1 marks the member
        /// restricted, hiding it from type-library browsers. The custom marshaler wraps the
        /// enumerator the COM object returns as a managed IEnumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CX509Extension pVal);

        /// <summary>
        /// Remove takes a position, not an object ID. To remove by object ID, look the position up
        /// with get_IndexByObjectId first.
        /// </summary>
        [DispId(3)]
        public virtual extern void Remove([In] int Index);

        [DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// SpecialName marks this method as the getter of an indexed IndexByObjectId property,
        /// mapping an object ID to the position Remove expects.
        /// </summary>
        [SpecialName, DispId(0x60020006)]
        public virtual extern int get_IndexByObjectId([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId);

        /// <summary>
        /// AddRange takes a whole CX509Extensions collection rather than a single extension, unlike
        /// Add.
        /// </summary>
        [DispId(0x60020007)]
        public virtual extern void AddRange([In, MarshalAs(UnmanagedType.Interface)] CX509Extensions pValue);
    }

    [ComImport, TypeLibType((short)2), ClassInterface(ClassInterfaceType.None), Guid("884E2012-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509ExtensionTemplateClass : IX509ExtensionTemplate, CX509ExtensionTemplate {

        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Encoding takes the template's object ID plus its major and minor version numbers as
        /// plain ints.
        /// </summary>
        [DispId(0x60030000)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CObjectId pTemplateOid, [In] int MajorVersion, [In] int MinorVersion);

        [DispId(0x60030001)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    [ComImport, TypeLibType((short)2), Guid("91F3902A-217F-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None)]
    public class CX509PolicyServerUrlClass : IX509PolicyServerUrl, CX509PolicyServerUrl {

        /// <summary>
        /// Initialize takes an enrollment context, and so do UpdateRegistry and RemoveFromRegistry,
        /// so each registry call names its context explicitly.
        /// </summary>
        [DispId(0x60020000)]
        public virtual extern void Initialize([In] X509CertificateEnrollmentContext Context);

        [DispId(0x6002000d)]
        public virtual extern void UpdateRegistry([In] X509CertificateEnrollmentContext Context);

        [DispId(0x6002000e)]
        public virtual extern void RemoveFromRegistry([In] X509CertificateEnrollmentContext Context);

        /// <summary>
        /// String settings are read and written through one get/set pair keyed by
        /// PolicyServerUrlPropertyID, rather than through one property per setting.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringProperty([In] PolicyServerUrlPropertyID PropertyId);

        [DispId(0x6002000c)]
        public virtual extern void SetStringProperty([In] PolicyServerUrlPropertyID PropertyId, [In, MarshalAs(UnmanagedType.BStr)] string pValue);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short)2), Guid("884E201B-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509ExtensionSmimeCapabilitiesClass : IX509ExtensionSmimeCapabilities, CX509ExtensionSmimeCapabilities {

        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Encoding builds the extension from a CSmimeCapabilities collection object, not from raw
        /// encoded data.
        /// </summary>
        [DispId(0x60030000)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CSmimeCapabilities pValue);

        [DispId(0x60030001)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short)2), Guid("884E2017-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509ExtensionSubjectKeyIdentifierClass : IX509ExtensionSubjectKeyIdentifier, CX509ExtensionSubjectKeyIdentifier {

        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// The identifier string is paired with an EncodingType saying how it is written.
        /// get_SubjectKeyIdentifier below returns the identifier in whichever EncodingType the
        /// caller asks for.
        /// </summary>
        [DispId(0x60030000)]
        public virtual extern void InitializeEncode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strKeyIdentifier);

        [DispId(0x60030001)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        [SpecialName, DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SubjectKeyIdentifier([In] EncodingType Encoding);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType((short)2), Guid("884E2021-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509ExtensionMSApplicationPoliciesClass : IX509ExtensionMSApplicationPolicies, CX509ExtensionMSApplicationPolicies {

        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);

        /// <summary>
        /// Encoding builds the extension from a CCertificatePolicies collection.
        /// </summary>
        [DispId(0x60030000)]
        public virtual extern void InitializeEncode([In, MarshalAs(UnmanagedType.Interface)] CCertificatePolicies pValue);

        [DispId(0x60030001)]
        public virtual extern void InitializeDecode([In] EncodingType Encoding, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedData);
    }

    [Guid("884E203F-217D-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None), TypeLibType((short)2), ComImport]
    public class CX509NameValuePairClass : IX509NameValuePair, CX509NameValuePair
    {
        // Methods
        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string strName, [In, MarshalAs(UnmanagedType.BStr)] string strValue);
    }

    [ComImport, TypeLibType((short)2), ClassInterface(ClassInterfaceType.None), Guid("884E200B-217D-11DA-B2A4-000E7BBB2B09")]
    public class CX509PublicKeyClass : IX509PublicKey, CX509PublicKey
    {
        /// <summary>
        /// The Encoding parameter defaults to XCN_CRYPT_STRING_BASE64. C# fills that default in at
        /// each call site, so callers that omit it pass base64 without stating it.
        /// </summary>
        [DispId(0x60020000)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] CObjectId pObjectId, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedKey, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedParameters, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020006)]
        public virtual extern string ComputeKeyIdentifier([In] KeyIdentifierHashAlgorithm Algorithm, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName, DispId(0x60020005)]
        public virtual extern string get_EncodedParameters([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// An alternative to Initialize: it takes a single encoded public-key-info string instead
        /// of a separate object ID, key and parameters.
        /// </summary>
        [DispId(0x60020001)]
        public virtual extern void InitializeFromEncodedPublicKeyInfo([In, MarshalAs(UnmanagedType.BStr)] string strEncodedPublicKeyInfo, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
    }

    [TypeLibType((short)2), Guid("884E200C-217D-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CX509PrivateKeyClass : IX509PrivateKey, CX509PrivateKey {

        /// <summary>
        /// Open, Create, Close and Delete are parameterless and act on the key described by the
        /// properties set below.
        /// </summary>
        [DispId(0x60020000)]
        public virtual extern void Open();
        [DispId(0x60020001)]
        public virtual extern void Create();
        [DispId(0x60020002)]
        public virtual extern void Close();
        [DispId(0x60020003)]
        public virtual extern void Delete();
        [DispId(0x60020004)]
        public virtual extern void Verify([In] X509PrivateKeyVerify VerifyType);
        /// <summary>
        /// Import and Export name the format with a strExportType string and encode the key text
        /// per Encoding, which defaults to base64.
        /// </summary>
        [DispId(0x60020005)]
        public virtual extern void Import([In, MarshalAs(UnmanagedType.BStr)] string strExportType, [In, MarshalAs(UnmanagedType.BStr)] string strEncodedKey, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020006)]
        public virtual extern string Export([In, MarshalAs(UnmanagedType.BStr)] string strExportType, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// Returns the public half as the CX509PublicKey interface, which the CX509PublicKeyClass
        /// wrapper above implements.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020007)]
        public virtual extern CX509PublicKey ExportPublicKey();
        /// <summary>
        /// ContainerName and the other properties below declare only a set accessor, so reading any
        /// of them through this class fails to compile.
        /// </summary>
        [DispId(0x60020008)]
        public virtual extern string ContainerName { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6002000a)]
        public virtual extern int Length { [param: In] set; }
        [DispId(0x6002000c)]
        public virtual extern X509KeySpec KeySpec { [param: In] set; }
        [DispId(0x6002000e)]
        public virtual extern X509PrivateKeyUsageFlags KeyUsage { [param: In] set; }
        [DispId(0x60020010)]
        public virtual extern string ProviderName { [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60020012)]
        public virtual extern bool MachineContext { [param: In] set; }
        [DispId(0x60020014)]
        public virtual extern X509PrivateKeyExportFlags ExportPolicy { [param: In] set; }
        /// <summary>
        /// CspInformations is assigned as a COM interface pointer, not copied into managed memory.
        /// </summary>
        [DispId(0x60020016)]
        public virtual extern CCspInformations CspInformations { [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("884E2051-217D-11DA-B2A4-000E7BBB2B09"), TypeLibType((short)2)]
    public class CX509MachineEnrollmentFactoryClass : IX509MachineEnrollmentFactory, CX509MachineEnrollmentFactory {

        /// <summary>
        /// CreateObject picks the object to create by a ProgID string and returns it as
        /// CX509EnrollmentHelper.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CX509EnrollmentHelper CreateObject([In, MarshalAs(UnmanagedType.BStr)] string strProgID);
    }

    [ComImport, TypeLibType((short)2), Guid("91F39029-217F-11DA-B2A4-000E7BBB2B09"), ClassInterface(ClassInterfaceType.None)]
    public class CX509PolicyServerListManagerClass : IX509PolicyServerListManager, CX509PolicyServerListManager, System.Collections.IEnumerable {

        /// <summary>
        /// Uses the same hidden new-enum pattern as CX509ExtensionsClass, so a foreach over the
        /// list walks the COM enumerator.
        /// </summary>
        [DispId(-4)]
        [TypeLibFunc(1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        [DispId(2)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.Interface)] CX509PolicyServerUrl pVal);

        [DispId(3)]
        public virtual extern void Remove([In] int Index);

        [DispId(4)]
        public virtual extern void Clear();

        /// <summary>
        /// Initialize takes both an enrollment context and PolicyServerUrlFlags, which selects what
        /// the list is filled with.
        /// </summary>
        [DispId(0x60020006)]
        public virtual extern void Initialize([In] X509CertificateEnrollmentContext Context, [In] PolicyServerUrlFlags Flags);
    }

    /// <summary>
    /// Values run 1 through 4 rather than distinct bits. OR-ing GenerateOID (1) with UseCurrentOID
    /// (2) gives 3, which is Overwrite, so pass exactly one member.
    /// </summary>
    public enum CommitTemplateFlags : int {
        CommitFlagSaveTemplateGenerateOID = 1,
        CommitFlagSaveTemplateUseCurrentOID = 2,
        CommitFlagSaveTemplateOverwrite = 3,
        CommitFlagDeleteTemplate = 4,
    }

    /// <summary>
    /// There is no member for 0, so default(EnrollmentCAProperty) names no property.
    /// </summary>
    public enum EnrollmentCAProperty : int {
        CAPropCommonName = 1,
        CAPropDistinguishedName = 2,
        CAPropSanitizedName = 3,
        CAPropSanitizedShortName = 4,
        CAPropDNSName = 5,
        CAPropCertificateTypes = 6,
        CAPropCertificate = 7,
        CAPropDescription = 8,
        CAPropWebServers = 9,
        CAPropSiteName = 10,
        CAPropSecurity = 11,
        CAPropRenewalOnly = 12,
    }

    /// <summary>
    /// DisplayNo and DisplayYes are 0 and 1, so default(EnrollmentDisplayStatus) is DisplayNo.
    /// </summary>
    public enum EnrollmentDisplayStatus : int {
        DisplayNo = 0,
        DisplayYes = 1,
    }

    /// <summary>
    /// Each value is a distinct power of two, so each uses its own bit; 8 and 128 are unused. The
    /// default value 0 is not a member.
    /// </summary>
    public enum EnrollmentEnrollStatus : int {
        Enrolled = 1,
        EnrollPended = 2,
        EnrollUIDeferredEnrollmentRequired = 4,
        EnrollError = 16,
        EnrollUnknown = 32,
        EnrollSkipped = 64,
        EnrollDenied = 256,
    }

    public enum EnrollmentPolicyServerPropertyFlags : int {
        /// <summary>
        /// DefaultNone is 0, so it is also default(EnrollmentPolicyServerPropertyFlags).
        /// </summary>
        DefaultNone = 0,
        DefaultPolicyServer = 1,
    }

    public enum EnrollmentSelectionStatus : int {
        /// <summary>
        /// SelectedNo is 0, so a zero-initialised field reads as not selected.
        /// </summary>
        SelectedNo = 0,
        SelectedYes = 1,
    }

    /// <summary>
    /// Values run without gaps from 1 to 31. There is no 0 member, so an uninitialised field holds
    /// a value outside the defined set.
    /// </summary>
    public enum EnrollmentTemplateProperty : int {
        TemplatePropCommonName = 1,
        TemplatePropFriendlyName = 2,
        TemplatePropEKUs = 3,
        TemplatePropCryptoProviders = 4,
        TemplatePropMajorRevision = 5,
        TemplatePropDescription = 6,
        TemplatePropKeySpec = 7,
        TemplatePropSchemaVersion = 8,
        TemplatePropMinorRevision = 9,
        TemplatePropRASignatureCount = 10,
        TemplatePropMinimumKeySize = 11,
        TemplatePropOID = 12,
        TemplatePropSupersede = 13,
        TemplatePropRACertificatePolicies = 14,
        TemplatePropRAEKUs = 15,
        TemplatePropCertificatePolicies = 16,
        TemplatePropV1ApplicationPolicy = 17,
        TemplatePropAsymmetricAlgorithm = 18,
        TemplatePropKeySecurityDescriptor = 19,
        TemplatePropSymmetricAlgorithm = 20,
        TemplatePropSymmetricKeyLength = 21,
        TemplatePropHashAlgorithm = 22,
        TemplatePropKeyUsage = 23,
        TemplatePropEnrollmentFlags = 24,
        TemplatePropSubjectNameFlags = 25,
        TemplatePropPrivateKeyFlags = 26,
        TemplatePropGeneralFlags = 27,
        TemplatePropSecurityDescriptor = 28,
        TemplatePropExtensions = 29,
        TemplatePropValidityPeriod = 30,
        TemplatePropRenewalPeriod = 31,
    }


}

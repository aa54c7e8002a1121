/*
 * Declares managed views of native certificate-enrollment COM interfaces and the integer
 * enumerations their members take. Each interface is marked ComImport with a fixed Guid, so every
 * call goes to a native object that implements that interface ID, and no method bodies exist on
 * the managed side. Member declaration order sets the vtable slots and each DispId names a member
 * for late-bound callers, so neither may be reordered or renumbered. Strings cross as BSTRs,
 * object arguments as COM interface pointers, and every enumeration travels as its int value.
 */
namespace CERTENROLLLib {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// TypeLibType(4160) is TypeLibTypeFlags.FDispatchable (0x1000) plus FDual (0x40). Each
    /// interface here carries it, so each is reachable both through its vtable and through
    /// IDispatch by DispId.
    /// </summary>
    [
        ComImport(), 
        Guid("728AB312-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160)
    ]
    public interface IX509ExtensionTemplate : IX509Extension {
        /// <summary>
        /// Initialize is restated from the base interface because COM interop builds an imported
        /// interface's vtable only from its own declared members. Its position ahead of the two
        /// members added below must be kept.
        /// </summary>
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        /// <summary>
        /// The template OID and both version numbers are handed to the native object as given.
        /// Nothing on the managed side range-checks MajorVersion or MinorVersion.
        /// </summary>
        [DispId(0x60030000)]
        void InitializeEncode([MarshalAs(UnmanagedType.Interface), In] CObjectId pTemplateOid, [In] int MajorVersion, [In] int MinorVersion);
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
    }

    [
        Guid("728AB311-217D-11DA-B2A4-000E7BBB2B09"), 
        ComImport(), 
        TypeLibType(4160)
    ]
    public interface IX509ExtensionTemplateName : IX509Extension {
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] CObjectId pObjectId, [In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
        /// <summary>
        /// The template name is marshaled as a BSTR and is the only input this encode overload
        /// takes.
        /// </summary>
        [DispId(0x60030000)]
        void InitializeEncode([MarshalAs(UnmanagedType.BStr), In] string strTemplateName);
        [DispId(0x60030001)]
        void InitializeDecode([In] EncodingType Encoding, [MarshalAs(UnmanagedType.BStr), In] string strEncodedData);
    }

    [
        ComImport(), 
        Guid("728AB30E-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160)
    ]
    public interface IX509Extensions : IEnumerable {
        /// <summary>
        /// TypeLibFunc(1) is FRestricted and DispId -4 is the standard new-enum ID. The custom
        /// marshaler wraps the returned IEnumVARIANT as an IEnumerator, and new hides
        /// IEnumerable.GetEnumerator so foreach over this interface type uses this slot.
        /// </summary>
        [TypeLibFunc(1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Add, Remove and Clear use DispIds 2, 3 and 4 here and in the other two collections
        /// below.
        /// </summary>
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] CX509Extension pVal);
        [DispId(3)]
        void Remove([In] int Index);
        [DispId(4)]
        void Clear();
        /// <summary>
        /// Declared as a method rather than a property, so C# callers invoke get_IndexByObjectId
        /// directly and receive the int the native object returns.
        /// </summary>
        [DispId(0x60020006)]
        int get_IndexByObjectId([MarshalAs(UnmanagedType.Interface), In] CObjectId pObjectId);
        /// <summary>
        /// AddRange takes another extensions collection as a single interface pointer rather than a
        /// managed sequence.
        /// </summary>
        [DispId(0x60020007)]
        void AddRange([MarshalAs(UnmanagedType.Interface), In] CX509Extensions pValue);
    }

    [
        ComImport(), 
        Guid("728AB352-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160)
    ]
    public interface IX509MachineEnrollmentFactory {
        /// <summary>
        /// The ProgID goes across unchanged as a BSTR, and the result is marshaled back as an
        /// interface pointer typed CX509EnrollmentHelper.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CX509EnrollmentHelper CreateObject([MarshalAs(UnmanagedType.BStr), In] string strProgID);
    }

    [
        Guid("728AB33F-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160), 
        ComImport()
    ]
    public interface IX509NameValuePair {
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.BStr), In] string strName, [MarshalAs(UnmanagedType.BStr), In] string strValue);
    }

    [
        Guid("728AB340-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160), 
        ComImport()
    ]
    public interface IX509NameValuePairs : IEnumerable {
        /// <summary>
        /// DispId 0 is the standard default-member ID, so late-bound callers can index the object
        /// without naming a member. IndexerName makes C# emit the indexer as a property called
        /// ItemByIndex.
        /// </summary>
        [IndexerName("ItemByIndex"), DispId(0x00000000)]
        CX509NameValuePair this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x00000000)]
            get; }
        /// <summary>
        /// Count has only a getter and shares DispId 1 with nothing else, so it is read-only from
        /// both binding styles.
        /// </summary>
        [DispId(0x00000001)]
        int Count { [DispId(0x00000001)]
        get; }
        [TypeLibFunc(1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] CX509NameValuePair pVal);
        [DispId(3)]
        void Remove([In] int Index);
        [DispId(4)]
        void Clear();
    }

    [
        Guid("884E204B-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160), 
        ComImport()
    ]
    public interface IX509PolicyServerListManager : IEnumerable {
        [TypeLibFunc(1), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Add([MarshalAs(UnmanagedType.Interface), In] CX509PolicyServerUrl pVal);
        [DispId(3)]
        void Remove([In] int Index);
        [DispId(4)]
        void Clear();
        /// <summary>
        /// Flags is an int bit set. For example, PsfLocationRegistry | PsfAutoEnrollmentEnabled
        /// passes 0x12.
        /// </summary>
        [DispId(0x60020006)]
        void Initialize([In] X509CertificateEnrollmentContext Context, [In] PolicyServerUrlFlags Flags);
    }

    [
        Guid("884E204A-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160), 
        ComImport()
    ]
    public interface IX509PolicyServerUrl {
        [DispId(0x60020000)]
        void Initialize([In] X509CertificateEnrollmentContext Context);
        /// <summary>
        /// Both property calls select their value by PolicyServerUrlPropertyID, so the two
        /// currently defined IDs are the only keys expressible without casting.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStringProperty([In] PolicyServerUrlPropertyID PropertyId);
        [DispId(0x6002000c)]
        void SetStringProperty([In] PolicyServerUrlPropertyID PropertyId, [MarshalAs(UnmanagedType.BStr), In] string pValue);
        /// <summary>
        /// UpdateRegistry and RemoveFromRegistry each take their own context argument rather than
        /// reusing the one given to Initialize.
        /// </summary>
        [DispId(0x6002000d)]
        void UpdateRegistry([In] X509CertificateEnrollmentContext Context);
        [DispId(0x6002000e)]
        void RemoveFromRegistry([In] X509CertificateEnrollmentContext Context);
    }

    [
        TypeLibType(4160), 
        Guid("728AB30C-217D-11DA-B2A4-000E7BBB2B09"), 
        ComImport()
    ]
    public interface IX509PrivateKey {
        [DispId(0x60020000)]
        void Open();
        [DispId(0x60020001)]
        void Create();
        [DispId(0x60020002)]
        void Close();
        [DispId(0x60020003)]
        void Delete();
        [DispId(0x60020004)]
        void Verify([In] X509PrivateKeyVerify VerifyType);
        /// <summary>
        /// When Encoding is omitted, C# inserts XCN_CRYPT_STRING_BASE64 at the call site. Export
        /// applies the same default.
        /// </summary>
        [DispId(0x60020005)]
        void Import([MarshalAs(UnmanagedType.BStr), In] string strExportType, [MarshalAs(UnmanagedType.BStr), In] string strEncodedKey, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Export([MarshalAs(UnmanagedType.BStr), In] string strExportType, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// The public key comes back as a separate COM object, marshaled as a CX509PublicKey
        /// interface pointer.
        /// </summary>
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CX509PublicKey ExportPublicKey();
    }

    [
        Guid("728AB30B-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160), 
        ComImport()
    ]
    public interface IX509PublicKey {
        [DispId(0x60020000)]
        void Initialize([MarshalAs(UnmanagedType.Interface), In] CObjectId pObjectId, [MarshalAs(UnmanagedType.BStr), In] string strEncodedKey, [MarshalAs(UnmanagedType.BStr), In] string strEncodedParameters, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        [DispId(0x60020001)]
        void InitializeFromEncodedPublicKeyInfo([MarshalAs(UnmanagedType.BStr), In] string strEncodedPublicKeyInfo, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// The parameters accessor takes an argument, so it is exposed as a get_ method with an
        /// optional encoding rather than as a C# property.
        /// </summary>
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EncodedParameters([In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
        /// <summary>
        /// Algorithm is one of the KeyIdentifierHashAlgorithm values declared below, and the result
        /// is returned as a BSTR in the chosen encoding.
        /// </summary>
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ComputeKeyIdentifier([In] KeyIdentifierHashAlgorithm Algorithm, [In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64);
    }

    [
        ComImport(), 
        Guid("728AB33C-217D-11DA-B2A4-000E7BBB2B09"), 
        TypeLibType(4160)
    ]
    public interface IX509SignatureInformation {
        /// <summary>
        /// The getter and setter share one DispId because they are the two accessors of a single
        /// COM property. The same holds for each read-write property below.
        /// </summary>
        [DispId(0x60020000)]
        CObjectId HashAlgorithm { [DispId(0x60020000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [DispId(0x60020000)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        [DispId(0x60020002)]
        CObjectId PublicKeyAlgorithm { [DispId(0x60020002)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get; [DispId(0x60020002)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set; }
        /// <summary>
        /// The parameters property takes an encoding argument, so it is declared as an indexer and
        /// emitted under the name Parameters. Both get and set accept the encoding.
        /// </summary>
        [IndexerName("Parameters"), DispId(0x60020004)]
        string this[[In] EncodingType Encoding = EncodingType.XCN_CRYPT_STRING_BASE64] { [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(0x60020004)]
            get; [DispId(0x60020004)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set; }
        [DispId(0x60020006)]
        bool AlternateSignatureAlgorithm { [DispId(0x60020006)]
            get; [param: In]
            [DispId(0x60020006)]
            set; }
        /// <summary>
        /// This property has only a getter, unlike AlternateSignatureAlgorithm above, so it cannot
        /// be assigned from managed code.
        /// </summary>
        [DispId(0x60020008)]
        bool AlternateSignatureAlgorithmSet { [DispId(0x60020008)]
            get; }
        [DispId(0x60020009)]
        bool NullSigned { [DispId(0x60020009)]
            get; [param: In]
            [DispId(0x60020009)]
            set; }
        /// <summary>
        /// Both bool arguments are passed by value, and the chosen algorithm returns as a CObjectId
        /// interface pointer.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CObjectId GetSignatureAlgorithm([In] bool Pkcs7Signature, [In] bool SignatureKey);
        [DispId(0x6002000c)]
        void SetDefaultValues();
    }

    /// <summary>
    /// Only two levels are declared, and LevelInnermost is the enum's default value of 0.
    /// </summary>
    public enum InnerRequestLevel : int {
        LevelInnermost = 0x00000000, 
        LevelNext = 0x00000001
    }

    /// <summary>
    /// The members after AllowNone are distinct bits and may be ORed. For example,
    /// AllowNoOutstandingRequest | AllowUntrustedRoot gives 5, and AllowNone (0) means no
    /// allowance.
    /// </summary>
    public enum InstallResponseRestrictionFlags : int {
        AllowNone = 0x00000000, 
        AllowNoOutstandingRequest = 0x00000001, 
        AllowUntrustedCertificate = 0x00000002, 
        AllowUntrustedRoot = 0x00000004
    }

    /// <summary>
    /// Members are listed out of numeric order, but each value is explicit, so the listing order
    /// has no effect. SKIHashDefault is the zero value.
    /// </summary>
    public enum KeyIdentifierHashAlgorithm : int {
        SKIHashCapiSha1 = 0x00000002, 
        SKIHashDefault = 0x00000000, 
        SKIHashSha1 = 0x00000001
    }

    /// <summary>
    /// The low 16 bits (XCN_CRYPT_GROUP_ID_MASK) hold a group ID, and bits 16 to 27 hold a
    /// bit-length field. For example, 0x08000004 &amp; 0xffff gives group 4, and (0x08000004 &amp;
    /// 0x0fff0000) &gt;&gt; 16 gives 0x800, or 2048.
    /// </summary>
    public enum ObjectIdGroupId : int {
        XCN_CRYPT_ANY_GROUP_ID = 0x00000000, 
        XCN_CRYPT_ENCRYPT_ALG_OID_GROUP_ID = 0x00000002, 
        XCN_CRYPT_ENHKEY_USAGE_OID_GROUP_ID = 0x00000007, 
        XCN_CRYPT_EXT_OR_ATTR_OID_GROUP_ID = 0x00000006, 
        /// <summary>
        /// Several names share a value: FIRST_ALG and HASH_ALG are both 1, LAST_ALG and SIGN_ALG
        /// are both 4, and the two 0x0fff0000 masks are equal. Enum.ToString may return either name
        /// for such a value.
        /// </summary>
        XCN_CRYPT_FIRST_ALG_OID_GROUP_ID = 0x00000001, 
        XCN_CRYPT_GROUP_ID_MASK = 0x0000ffff, 
        XCN_CRYPT_HASH_ALG_OID_GROUP_ID = 0x00000001, 
        XCN_CRYPT_KEY_LENGTH_MASK = 0x0fff0000, 
        XCN_CRYPT_LAST_ALG_OID_GROUP_ID = 0x00000004, 
        XCN_CRYPT_LAST_OID_GROUP_ID = 0x0000000a, 
        /// <summary>
        /// The value -2147483648 is the single high bit 0x80000000, written as a negative number
        /// because the underlying type is int.
        /// </summary>
        XCN_CRYPT_OID_DISABLE_SEARCH_DS_FLAG = -2147483648, 
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_MASK = 0x0fff0000, 
        XCN_CRYPT_OID_INFO_OID_GROUP_BIT_LEN_SHIFT = 0x00000010, 
        XCN_CRYPT_OID_PREFER_CNG_ALGID_FLAG = 0x40000000, 
        XCN_CRYPT_PUBKEY_ALG_OID_GROUP_ID = 0x00000003, 
        XCN_CRYPT_POLICY_OID_GROUP_ID = 0x00000008, 
        XCN_CRYPT_RDN_ATTR_OID_GROUP_ID = 0x00000005, 
        XCN_CRYPT_SIGN_ALG_OID_GROUP_ID = 0x00000004, 
        XCN_CRYPT_TEMPLATE_OID_GROUP_ID = 0x00000009
    }

    /// <summary>
    /// The two flags occupy the top two bits, 0x40000000 and 0x80000000, and PUBKEY_ANY is 0.
    /// </summary>
    public enum ObjectIdPublicKeyFlags : int {
        XCN_CRYPT_OID_INFO_PUBKEY_ANY = 0x00000000, 
        XCN_CRYPT_OID_INFO_PUBKEY_ENCRYPT_KEY_FLAG = 0x40000000, 
        XCN_CRYPT_OID_INFO_PUBKEY_SIGN_KEY_FLAG = -2147483648
    }

    /// <summary>
    /// The values 0, 1 and 2 are consecutive choices, not bits, so exactly one is meant to be
    /// passed.
    /// </summary>
    public enum PFXExportOptions : int {
        PFXExportChainNoRoot = 0x00000001, 
        PFXExportChainWithRoot = 0x00000002, 
        PFXExportEEOnly = 0x00000000
    }

    /// <summary>
    /// The two values are distinct bits, so ORing them gives 3. Without a Flags attribute, 3 prints
    /// as the number "3".
    /// </summary>
    public enum Pkcs10AllowedSignatureTypes : int {
        AllowedKeySignature = 0x00000001, 
        AllowedNullSignature = 0x00000002
    }

    public enum PolicyQualifierType : int {
        PolicyQualifierTypeUnknown = 0x00000000, 
        PolicyQualifierTypeUrl = 0x00000001, 
        PolicyQualifierTypeUserNotice = 0x00000002
    }

    /// <summary>
    /// Apart from PsfNone, each member is a separate bit, so the members combine freely with
    /// bitwise OR.
    /// </summary>
    public enum PolicyServerUrlFlags : int {
        PsfAllowUnTrustedCA = 0x00000020, 
        PsfAutoEnrollmentEnabled = 0x00000010, 
        PsfLocationGroupPolicy = 0x00000001, 
        PsfLocationRegistry = 0x00000002, 
        PsfNone = 0x00000000, 
        PsfUseClientId = 0x00000004
    }

    /// <summary>
    /// PsPolicyID is 0, so an uninitialized PolicyServerUrlPropertyID selects it.
    /// </summary>
    public enum PolicyServerUrlPropertyID : int {
        PsFriendlyName = 0x00000001, 
        PsPolicyID = 0x00000000
    }

    public enum RequestClientInfoClientId : int {
        ClientIdAutoEnroll = 0x00000006, 
        ClientIdAutoEnroll2003 = 0x00000002, 
        ClientIdCertReq = 0x00000009, 
        ClientIdCertReq2003 = 0x00000004, 
        ClientIdDefaultRequest = 0x00000005, 
        ClientIdEOBO = 0x00000008, 
        ClientIdNone = 0x00000000, 
        ClientIdRequestWizard = 0x00000007, 
        ClientIdTest = 0x0000000a, 
        /// <summary>
        /// ClientIdUserStart is 1000, far above the 0 to 10 range of the other members.
        /// </summary>
        ClientIdUserStart = 0x000003e8, 
        ClientIdWizard2003 = 0x00000003, 
        ClientIdXEnroll2003 = 0x00000001
    }

    /// <summary>
    /// EnrollPrompt is the enum's only member.
    /// </summary>
    public enum WebEnrollmentFlags : int {
        EnrollPrompt = 0x00000001
    }

    /// <summary>
    /// Values from 0x10000 upward are single-bit modifiers, while 1 to 4 below are consecutive
    /// values. For example, XCN_CERT_X500_NAME_STR | XCN_CERT_NAME_STR_REVERSE_FLAG gives
    /// 0x02000003.
    /// </summary>
    public enum X500NameFlags : int {
        XCN_CERT_NAME_STR_COMMA_FLAG = 0x04000000, 
        XCN_CERT_NAME_STR_CRLF_FLAG = 0x08000000, 
        XCN_CERT_NAME_STR_DISABLE_IE4_UTF8_FLAG = 0x00010000, 
        XCN_CERT_NAME_STR_DISABLE_UTF8_DIR_STR_FLAG = 0x00100000, 
        XCN_CERT_NAME_STR_ENABLE_PUNYCODE_FLAG = 0x00200000, 
        XCN_CERT_NAME_STR_ENABLE_T61_UNICODE_FLAG = 0x00020000, 
        XCN_CERT_NAME_STR_ENABLE_UTF8_UNICODE_FLAG = 0x00040000, 
        XCN_CERT_NAME_STR_FORCE_UTF8_DIR_STR_FLAG = 0x00080000, 
        XCN_CERT_NAME_STR_FORWARD_FLAG = 0x01000000, 
        XCN_CERT_NAME_STR_NO_PLUS_FLAG = 0x20000000, 
        XCN_CERT_NAME_STR_NO_QUOTING_FLAG = 0x10000000, 
        XCN_CERT_NAME_STR_NONE = 0x00000000, 
        XCN_CERT_NAME_STR_REVERSE_FLAG = 0x02000000, 
        XCN_CERT_NAME_STR_SEMICOLON_FLAG = 0x40000000, 
        /// <summary>
        /// Because 3 equals 1 | 2, these four low values must be chosen one at a time and not ORed
        /// together.
        /// </summary>
        XCN_CERT_OID_NAME_STR = 0x00000002, 
        XCN_CERT_SIMPLE_NAME_STR = 0x00000001, 
        XCN_CERT_X500_NAME_STR = 0x00000003, 
        XCN_CERT_XML_NAME_STR = 0x00000004
    }

    /// <summary>
    /// ContextAdministratorForceMachine (3) equals ContextUser | ContextMachine numerically, so the
    /// contexts are distinct choices and not combinable flags.
    /// </summary>
    public enum X509CertificateEnrollmentContext : int {
        ContextAdministratorForceMachine = 0x00000003, 
        ContextMachine = 0x00000002, 
        ContextUser = 0x00000001
    }
}

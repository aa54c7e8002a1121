/*
 * Declares int-backed enums in the CERTENROLLLib namespace for certificate template flags,
 * enrollment authentication, policy loading and export, key specs, private key export, protection,
 * usage and verification, request inheritance and request types. Most are bit masks: callers
 * combine them with bitwise OR and test them with AND. X509KeySpec, X509RequestType and the low
 * four bits of X509RequestInheritOptions are single choices instead. None carries FlagsAttribute,
 * and every member has an explicit value, so the numbers matter and the declaration order does
 * not.
 */
namespace CERTENROLLLib
{
    /// <summary>
    /// Each member is one bit, so the flags combine by OR; e.g. EnrollmentPendAllRequests |
    /// EnrollmentPublishToDS gives 0xA, and (flags &amp; 0x8) != 0 tests the second.
    /// </summary>
    public enum X509CertificateTemplateEnrollmentFlag
    {
        EnrollmentIncludeSymmetricAlgorithms = 0x1,
        EnrollmentPendAllRequests = 0x2,
        EnrollmentPublishToKRAContainer = 0x4,
        EnrollmentPublishToDS = 0x8,
        EnrollmentAutoEnrollmentCheckUserDSCertificate = 0x10,
        EnrollmentAutoEnrollment = 0x20,
        /// <summary>
        /// 0x80 is declared ahead of 0x40; since each value is explicit, this order changes
        /// nothing.
        /// </summary>
        EnrollmentDomainAuthenticationNotRequired = 0x80,
        EnrollmentPreviousApprovalValidateReenrollment = 0x40,
        EnrollmentUserInteractionRequired = 0x100,
        EnrollmentAddTemplateName = 0x200,
        EnrollmentRemoveInvalidCertificateFromPersonalStore = 0x400,
        EnrollmentAllowEnrollOnBehalfOf = 0x800,
        EnrollmentAddOCSPNoCheck = 0x1000,
        EnrollmentReuseKeyOnFullSmartCard = 0x2000,
        EnrollmentNoRevocationInfoInCerts = 0x4000,
        EnrollmentIncludeBasicConstraintsForEECerts = 0x8000
    }

    public enum X509CertificateTemplateGeneralFlag
    {
        GeneralMachineType = 0x40,
        GeneralCA = 0x80,
        GeneralCrossCA = 0x800,
        GeneralDefault = 0x10000,
        GeneralModified = 0x20000,
        GeneralDonotPersist = 0x1000
    }

    public enum X509CertificateTemplatePrivateKeyFlag
    {
        PrivateKeyRequireArchival = 0x1,
        PrivateKeyExportable = 0x10,
        PrivateKeyRequireStrongKeyProtection = 0x20,
        PrivateKeyRequireAlternateSignatureAlgorithm = 0x40
    }

    public enum X509CertificateTemplateSubjectNameFlag
    {
        SubjectNameEnrolleeSupplies = 0x1,
        /// <summary>
        /// 0x80000000 is larger than int.MaxValue, so the cast needs unchecked; the member equals
        /// int.MinValue (-2147483648), which makes any flag word holding it negative, so test it
        /// with (flags &amp; value) != 0 rather than a greater-than-zero check.
        /// </summary>
        SubjectNameRequireDirectoryPath = unchecked((int)0x80000000),
        SubjectNameRequireCommonName = 0x40000000,
        SubjectNameRequireEmail = 0x20000000,
        SubjectNameRequireDNS = 0x10000000,
        SubjectNameAndAlternativeNameOldCertSupplies = 0x8,
        SubjectAlternativeNameEnrolleeSupplies = 0x10000,
        SubjectAlternativeNameRequireDirectoryGUID = 0x1000000,
        SubjectAlternativeNameRequireUPN = 0x2000000,
        SubjectAlternativeNameRequireEmail = 0x4000000,
        SubjectAlternativeNameRequireSPN = 0x800000,
        SubjectAlternativeNameRequireDNS = 0x8000000,
        SubjectAlternativeNameRequireDomainDNS = 0x400000
    }

    public enum X509EnrollmentAuthFlags
    {
        /// <summary>
        /// Zero has no bits, so flags &amp; X509AuthNone is always 0; check for it with equality
        /// instead.
        /// </summary>
        X509AuthNone = 0,
        X509AuthAnonymous = 0x1,
        X509AuthKerberos = 0x2,
        X509AuthUsername = 0x4,
        X509AuthCertificate = 0x8
    }

    public enum X509EnrollmentPolicyLoadOption
    {
        LoadOptionDefault = 0,
        LoadOptionCacheOnly = 0x1,
        LoadOptionReload = 0x2,
        LoadOptionRegisterForADChanges = 0x4
    }

    /// <summary>
    /// Same four names and values as X509EnrollmentPolicyLoadOption, so a value cast from one enum
    /// to the other keeps its number.
    /// </summary>
    public enum __MIDL___MIDL_itf_certenroll_0000_0069_0001
    {
        LoadOptionDefault = 0,
        LoadOptionCacheOnly = 0x1,
        LoadOptionReload = 0x2,
        LoadOptionRegisterForADChanges = 0x4
    }

    public enum X509EnrollmentPolicyExportFlags
    {
        ExportTemplates = 0x1,
        ExportOIDs = 0x2,
        ExportCAs = 0x4
    }

    public enum X509KeySpec
    {
        XCN_AT_NONE = 0,
        XCN_AT_KEYEXCHANGE = 1,
        XCN_AT_SIGNATURE = 2
    }

    public enum X509PrivateKeyExportFlags
    {
        XCN_NCRYPT_ALLOW_EXPORT_NONE = 0,
        XCN_NCRYPT_ALLOW_EXPORT_FLAG = 1,
        XCN_NCRYPT_ALLOW_PLAINTEXT_EXPORT_FLAG = 2,
        XCN_NCRYPT_ALLOW_ARCHIVING_FLAG = 4,
        XCN_NCRYPT_ALLOW_PLAINTEXT_ARCHIVING_FLAG = 8
    }

    public enum X509PrivateKeyProtection
    {
        XCN_NCRYPT_UI_NO_PROTECTION_FLAG = 0,
        XCN_NCRYPT_UI_PROTECT_KEY_FLAG = 1,
        XCN_NCRYPT_UI_FORCE_HIGH_PROTECTION_FLAG = 2
    }

    public enum X509PrivateKeyUsageFlags
    {
        XCN_NCRYPT_ALLOW_USAGES_NONE = 0,
        XCN_NCRYPT_ALLOW_DECRYPT_FLAG = 1,
        XCN_NCRYPT_ALLOW_SIGNING_FLAG = 2,
        XCN_NCRYPT_ALLOW_KEY_AGREEMENT_FLAG = 4,
        /// <summary>
        /// 0xffffff sets the low 24 bits, which covers 1, 2 and 4; 1 | 2 | 4 = 7 is contained in it
        /// but not equal to it.
        /// </summary>
        XCN_NCRYPT_ALLOW_ALL_USAGES = 0xffffff
    }

    public enum X509PrivateKeyVerify
    {
        VerifyNone = 0,
        VerifySilent = 0x1,
        VerifySmartCardNone = 0x2,
        /// <summary>
        /// 0x3 equals VerifySilent | VerifySmartCardNone (0x1 | 0x2), so a bit test for
        /// VerifySilent also matches this member.
        /// </summary>
        VerifySmartCardSilent = 0x3,
        VerifyAllowUI = 0x4
    }

    public enum X509RequestInheritOptions
    {
        InheritDefault = 0x0,
        InheritNewDefaultKey = 0x1,
        InheritNewSimilarKey = 0x2,
        InheritPrivateKey = 0x3,
        InheritPublicKey = 0x4,
        /// <summary>
        /// Values 0 to 4 are alternatives inside the low four bits selected by 0xf, while 0x10 and
        /// above are single-bit options; e.g. InheritPrivateKey | InheritSubjectFlag = 0x83, and
        /// 0x83 &amp; InheritKeyMask gives 3, the key choice.
        /// </summary>
        InheritKeyMask = 0xf,
        InheritNone = 0x10,
        InheritRenewalCertificateFlag = 0x20,
        InheritTemplateFlag = 0x40,
        InheritSubjectFlag = 0x80,
        InheritExtensionsFlag = 0x100,
        InheritSubjectAltNameFlag = 0x200,
        InheritValidityPeriodFlag = 0x400
    }

    public enum X509RequestType
    {
        /// <summary>
        /// Sequential codes rather than bits: TypeCmc (3) equals TypePkcs10 | TypePkcs7, so compare
        /// with equality, not AND.
        /// </summary>
        TypeAny = 0,
        TypePkcs10 = 0x1,
        TypePkcs7 = 0x2,
        TypeCmc = 0x3,
        TypeCertificate = 0x4
    }
}

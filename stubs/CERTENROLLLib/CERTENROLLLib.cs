// Stand-in for the CertEnroll type library (certenroll.dll) on a machine without it: the
// interfaces that src/CERTENROLLLib names and nothing calls through, left empty, and the
// enumerations with the values that the program names.
namespace CERTENROLLLib
{
    /// <summary>
    /// Unlike CertEnroll, where these interfaces carry properties and methods, here they are all
    /// empty, so code can name them but not call through them.
    /// </summary>
    public interface CAlternativeNames { }
    public interface CCertProperty { }
    public interface CCertPropertyArchived { }
    public interface CCertPropertyArchivedKeyHash { }
    public interface CCertPropertyAutoEnroll { }
    public interface CCertPropertyBackedUp { }
    public interface CCertPropertyDescription { }
    public interface CCertPropertyEnrollmentPolicyServer { }
    public interface CCertPropertyFriendlyName { }
    public interface CCertificatePolicies { }
    public interface CPolicyQualifier { }
    public interface CPolicyQualifiers { }
    public interface CSignerCertificate { }
    public interface CSmimeCapabilities { }
    public interface CSmimeCapability { }
    public interface CX509Attribute { }
    public interface CX509AttributeArchiveKey { }
    public interface CX509AttributeArchiveKeyHash { }
    public interface CX509AttributeClientId { }
    public interface CX509AttributeCspProvider { }
    public interface CX509AttributeExtensions { }
    public interface CX509AttributeOSVersion { }
    public interface CX509AttributeRenewalCertificate { }
    public interface CX509Attributes { }
    public interface CX509EnrollmentHelper { }
    public interface CX509EnrollmentPolicyActiveDirectory { }
    public interface CX509EnrollmentPolicyWebService { }
    public interface CX509EnrollmentWebClassFactory { }
    public interface CX509ExtensionAlternativeNames { }
    public interface CX509ExtensionAuthorityKeyIdentifier { }
    public interface CX509ExtensionBasicConstraints { }
    public interface CX509ExtensionCertificatePolicies { }
    public interface CX509ExtensionMSApplicationPolicies { }
    public interface CX509ExtensionSmimeCapabilities { }
    public interface CX509ExtensionSubjectKeyIdentifier { }
    public interface CX509ExtensionTemplate { }
    public interface CX509ExtensionTemplateName { }
    public interface CX509MachineEnrollmentFactory { }
    public interface CX509NameValuePair { }
    public interface CX509PolicyServerListManager { }
    public interface CX509PolicyServerUrl { }
    public interface CX509PublicKey { }
    public interface ICertProperty { }
    public interface ICertPropertyArchived { }
    public interface ICertPropertyArchivedKeyHash { }
    public interface ICertPropertyAutoEnroll { }
    public interface ICertPropertyBackedUp { }
    public interface ICertPropertyDescription { }
    public interface ICertPropertyEnrollmentPolicyServer { }
    public interface ICertPropertyFriendlyName { }
    public interface ICertificationAuthorities { }
    public interface IPolicyQualifiers { }
    public interface ISignerCertificate { }
    public interface ISmimeCapabilities { }
    public interface ISmimeCapability { }
    public interface IX500DistinguishedName { }
    public interface IX509Attribute { }
    public interface IX509AttributeArchiveKey { }
    public interface IX509AttributeArchiveKeyHash { }
    public interface IX509AttributeClientId { }
    public interface IX509AttributeCspProvider { }
    public interface IX509AttributeExtensions { }
    public interface IX509AttributeOSVersion { }
    public interface IX509AttributeRenewalCertificate { }
    public interface IX509Attributes { }
    public interface IX509CertificateTemplate { }
    public interface IX509CertificateTemplates { }

    /// <summary>
    /// CertEnroll's EncodingType also names other encodings, such as Base64 with a header, hex and
    /// binary; this stub keeps only Base64, with the same value 1 as there.
    /// </summary>
    public enum EncodingType
    {
        XCN_CRYPT_STRING_BASE64 = 0x1
    }

    /// <summary>
    /// The bits of the X.509 key usage extension, meant to be OR-ed together.
    /// </summary>
    public enum X509KeyUsageFlags
    {
        XCN_CERT_DATA_ENCIPHERMENT_KEY_USAGE = 0x10,
        XCN_CERT_KEY_ENCIPHERMENT_KEY_USAGE = 0x20,
        XCN_CERT_NON_REPUDIATION_KEY_USAGE = 0x40,
        XCN_CERT_DIGITAL_SIGNATURE_KEY_USAGE = 0x80
    }
}

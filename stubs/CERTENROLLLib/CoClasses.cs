// Stand-in for the CertEnroll type library (certenroll.dll) on a machine without it: the coclass
// interfaces that Form1.MakeRequest_7 creates and calls, with only the members it calls. Each
// [CoClass] names a managed stand-in (StandIns.cs), so `new CX509PrivateKey()` runs without COM.
using System.Runtime.InteropServices;

namespace CERTENROLLLib
{
    /// <summary>
    /// Each interface here declares only the members listed, and its set-only properties can't be
    /// read back, unlike CertEnroll, where they also have getters; CoClass names a managed class,
    /// so new creates that class in process instead of activating the COM object.
    /// </summary>
    [ComImport, Guid("DAE2D2C9-CDFB-4C16-B6B3-F6312EABC9C5"), CoClass(typeof(CX509CertificateRequestPkcs10StandIn))]
    public interface CX509CertificateRequestPkcs10
    {
        void InitializeFromPrivateKey(X509CertificateEnrollmentContext Context, CX509PrivateKey pPrivateKey, string strTemplateName);
        CX509Extensions X509Extensions { get; }
        CX500DistinguishedName Subject { set; }
    }

    [ComImport, Guid("728AB30C-217D-11DA-B2A4-000E7BBB2B09"), CoClass(typeof(CX509PrivateKeyStandIn))]
    public interface CX509PrivateKey
    {
        void Create();
        void Close();
        string ContainerName { set; }
        int Length { set; }
        X509KeySpec KeySpec { set; }
        X509PrivateKeyUsageFlags KeyUsage { set; }
        string ProviderName { set; }
        bool MachineContext { set; }
        X509PrivateKeyExportFlags ExportPolicy { set; }
        CCspInformations CspInformations { set; }
    }

    [ComImport, Guid("A356E5F8-5FD3-4AFD-8D68-6B5C47C70CDA"), CoClass(typeof(CCspInformationStandIn))]
    public interface CCspInformation
    {
        void InitializeFromName(string strName);
    }

    [ComImport, Guid("24B3A15D-DFB2-412D-B045-376352635BB3"), CoClass(typeof(CCspInformationsStandIn))]
    public interface CCspInformations
    {
        void Add(CCspInformation pVal);
    }

    [ComImport, Guid("5A59A168-9D06-4622-9C29-13C408376479"), CoClass(typeof(CX500DistinguishedNameStandIn))]
    public interface CX500DistinguishedName
    {
        void Encode(string strName, X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE);
    }

    [ComImport, Guid("C52153C5-DD8B-41F6-98D7-75FF1E6992F5"), CoClass(typeof(CX509EnrollmentStandIn))]
    public interface CX509Enrollment
    {
        void InitializeFromRequest(CX509CertificateRequestPkcs10 pRequest);
        string CreateRequest(EncodingType Encoding);
    }

    [ComImport, Guid("8B04AABB-DE45-4842-9D13-A9EC40412E02"), CoClass(typeof(CObjectIdsStandIn))]
    public interface CObjectIds
    {
        void Add(CObjectId pVal);
    }

    [ComImport, Guid("F5E04585-B160-4DCC-83E0-F492C16FED9C"), CoClass(typeof(CObjectIdStandIn))]
    public interface CObjectId
    {
        void InitializeFromValue(string strValue);
    }

    [ComImport, Guid("728AB30F-217D-11DA-B2A4-000E7BBB2B09"), CoClass(typeof(CX509ExtensionKeyUsageStandIn))]
    public interface CX509ExtensionKeyUsage
    {
        void InitializeEncode(X509KeyUsageFlags UsageFlags);
    }

    [ComImport, Guid("728AB310-217D-11DA-B2A4-000E7BBB2B09"), CoClass(typeof(CX509ExtensionEnhancedKeyUsageStandIn))]
    public interface CX509ExtensionEnhancedKeyUsage
    {
        void InitializeEncode(CObjectIds pValue);
    }

    /// <summary>
    /// Nothing creates it or calls through it: Form1 casts the key usage extensions to it to pass
    /// them to CX509Extensions.Add.
    /// </summary>
    [ComImport, Guid("728AB30D-217D-11DA-B2A4-000E7BBB2B09")]
    public interface CX509Extension
    {
    }

    /// <summary>
    /// It has no CoClass, so code can't create it with new, and it declares only Add, unlike
    /// CertEnroll's collection, which also counts, indexes and removes.
    /// </summary>
    [ComImport, Guid("728AB30E-217D-11DA-B2A4-000E7BBB2B09")]
    public interface CX509Extensions
    {
        void Add(CX509Extension pVal);
    }
}

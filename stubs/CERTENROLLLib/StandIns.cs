// Stand-in for Windows CertEnroll (certenroll.dll) with the CryptoPro GOST R 34.10-2001 CSP: the
// managed classes that the coclass interfaces of CoClasses.cs name. They keep what Form1 sets and
// leave the key and request work to CryptoProGost.
using System;
using System.Collections.Generic;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;

namespace CERTENROLLLib
{
    internal class CX509CertificateRequestPkcs10StandIn : CX509CertificateRequestPkcs10
    {
        internal AsymmetricCipherKeyPair KeyPair;
        internal X509Name SubjectName;
        internal readonly CX509ExtensionsStandIn Extensions = new CX509ExtensionsStandIn();

        /// <summary>
        /// Context and strTemplateName are ignored. The key pair is read from the container here,
        /// so the key's Create must run first or this throws.
        /// </summary>
        public void InitializeFromPrivateKey(X509CertificateEnrollmentContext Context, CX509PrivateKey pPrivateKey, string strTemplateName)
        {
            KeyPair = ((CX509PrivateKeyStandIn)pPrivateKey).KeyPair;
        }

        public CX509Extensions X509Extensions { get { return Extensions; } }

        public CX500DistinguishedName Subject { set { SubjectName = ((CX500DistinguishedNameStandIn)value).Name; } }
    }

    /// <summary>
    /// Create puts a new GOST R 34.10-2001 key pair in the container named ContainerName; it stays
    /// there, in memory, until Close.
    /// </summary>
    internal class CX509PrivateKeyStandIn : CX509PrivateKey
    {
        private static readonly Dictionary<string, AsymmetricCipherKeyPair> Containers = new Dictionary<string, AsymmetricCipherKeyPair>();

        public string ContainerName { get; set; }
        public int Length { get; set; }
        public X509KeySpec KeySpec { get; set; }
        public X509PrivateKeyUsageFlags KeyUsage { get; set; }
        public string ProviderName { get; set; }
        public bool MachineContext { get; set; }
        public X509PrivateKeyExportFlags ExportPolicy { get; set; }
        public CCspInformations CspInformations { get; set; }

        /// <summary>
        /// Only the provider name is checked. Length, KeySpec, KeyUsage, MachineContext,
        /// ExportPolicy and CspInformations are stored but change nothing. The pair lives in a
        /// per-process dictionary rather than a CSP container, and a second Create under the same
        /// name replaces the first.
        /// </summary>
        public void Create()
        {
            if (ProviderName != CryptoProGost.ProviderName)
                throw new InvalidOperationException("Криптопровайдер не найден: " + ProviderName);
            AsymmetricCipherKeyPair keyPair = CryptoProGost.GenerateKeyPair();
            lock (Containers) Containers[ContainerName] = keyPair;
        }

        /// <summary>
        /// This removes the key, unlike CertEnroll, where Close only releases the key and Delete
        /// removes it from the provider.
        /// </summary>
        public void Close()
        {
            lock (Containers) Containers.Remove(ContainerName);
        }

        internal AsymmetricCipherKeyPair KeyPair
        {
            get
            {
                AsymmetricCipherKeyPair keyPair;
                lock (Containers)
                    if (Containers.TryGetValue(ContainerName, out keyPair)) return keyPair;
                throw new InvalidOperationException("Ключевой контейнер не найден: " + ContainerName);
            }
        }
    }

    internal class CCspInformationStandIn : CCspInformation
    {
        public void InitializeFromName(string strName)
        {
            if (strName != CryptoProGost.ProviderName)
                throw new ArgumentException("Криптопровайдер не найден: " + strName);
        }
    }

    internal class CCspInformationsStandIn : CCspInformations
    {
        private readonly List<CCspInformation> items = new List<CCspInformation>();

        public void Add(CCspInformation pVal)
        {
            items.Add(pVal);
        }
    }

    internal class CX500DistinguishedNameStandIn : CX500DistinguishedName
    {
        internal X509Name Name;

        public void Encode(string strName, X500NameFlags NameFlags = X500NameFlags.XCN_CERT_NAME_STR_NONE)
        {
            Name = CryptoProGost.ParseSubject(strName);
        }
    }

    internal class CX509EnrollmentStandIn : CX509Enrollment
    {
        private CX509CertificateRequestPkcs10StandIn request;

        public void InitializeFromRequest(CX509CertificateRequestPkcs10 pRequest)
        {
            request = (CX509CertificateRequestPkcs10StandIn)pRequest;
        }

        /// <summary>
        /// Base64 is the only encoding EncodingType names.
        /// </summary>
        public string CreateRequest(EncodingType Encoding)
        {
            // Encoding is ignored, so the output is always Base64.
            return CryptoProGost.CreateRequest(request.SubjectName, request.KeyPair, request.Extensions.Generator.Generate());
        }
    }

    internal class CObjectIdsStandIn : CObjectIds
    {
        internal readonly List<CObjectId> Items = new List<CObjectId>();

        public void Add(CObjectId pVal)
        {
            Items.Add(pVal);
        }
    }

    internal class CObjectIdStandIn : CObjectId
    {
        internal DerObjectIdentifier Oid;

        public void InitializeFromValue(string strValue)
        {
            if (!DerObjectIdentifier.TryFromID(strValue, out Oid))
                throw new ArgumentException("Неверный идентификатор объекта: " + strValue);
        }
    }

    /// <summary>
    /// What the extension stand-ins share: the extension's OID and value, read by
    /// CX509ExtensionsStandIn.Add.
    /// </summary>
    internal abstract class CX509ExtensionStandIn : CX509Extension
    {
        internal DerObjectIdentifier Oid;
        internal Asn1Encodable Value;
    }

    internal class CX509ExtensionKeyUsageStandIn : CX509ExtensionStandIn, CX509ExtensionKeyUsage
    {
        /// <summary>
        /// The flags are the X.509 key usage bits of the first byte, as KeyUsage(int) takes them.
        /// </summary>
        public void InitializeEncode(X509KeyUsageFlags UsageFlags)
        {
            Oid = X509Extensions.KeyUsage;
            Value = new KeyUsage((int)UsageFlags);
        }
    }

    internal class CX509ExtensionEnhancedKeyUsageStandIn : CX509ExtensionStandIn, CX509ExtensionEnhancedKeyUsage
    {
        public void InitializeEncode(CObjectIds pValue)
        {
            Oid = X509Extensions.ExtendedKeyUsage;
            Value = CryptoProGost.EnhancedKeyUsage(((CObjectIdsStandIn)pValue).Items.Select(id => ((CObjectIdStandIn)id).Oid));
        }
    }

    internal class CX509ExtensionsStandIn : CX509Extensions
    {
        internal readonly X509ExtensionsGenerator Generator = new X509ExtensionsGenerator();

        public void Add(CX509Extension pVal)
        {
            CX509ExtensionStandIn extension = (CX509ExtensionStandIn)pVal;
            Generator.AddExtension(extension.Oid, false, extension.Value);
        }
    }
}

// Stand-in for XEnroll (xenroll.dll) with the CryptoPro GOST R 34.10-2001 CSP: ICEnroll4 and the
// CEnroll coclass interface with only the members that Form1.MakeRequest_XP calls, and the
// managed class CEnroll names, which does the work through CERTENROLLLib.CryptoProGost.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using CERTENROLLLib;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;

namespace XENROLLLib
{
    [ComImport, Guid("0D1434D8-AB81-4740-B4D0-0FD85E62C57B")]
    public interface ICEnroll4
    {
        int ProviderType { set; }
        int KeySpec { set; }
        int GenKeyFlags { set; }
        int LimitExchangeKeyToEncipherment { set; }
        string ContainerName { set; }
        string createPKCS10(string DNName, string Usage);
    }

    [ComImport, Guid("B78D1BF5-928E-4509-A545-D397FB2BDF2B"), CoClass(typeof(CEnrollStandIn))]
    public interface CEnroll : ICEnroll4
    {
    }

    /// <summary>
    /// Knows provider type 75 alone. createPKCS10 makes a new GOST R 34.10-2001 key pair and the
    /// request for it, with the comma-separated OIDs of Usage as its enhanced key usage.
    /// </summary>
    internal class CEnrollStandIn : CEnroll
    {
        public int ProviderType { get; set; }
        public int KeySpec { get; set; }
        public int GenKeyFlags { get; set; }
        public int LimitExchangeKeyToEncipherment { get; set; }
        public string ContainerName { get; set; }

        public string createPKCS10(string DNName, string Usage)
        {
            if (ProviderType != CryptoProGost.ProviderType)
                throw new InvalidOperationException("Криптопровайдер этого типа не найден: " + ProviderType);
            X509ExtensionsGenerator extensions = new X509ExtensionsGenerator();
            extensions.AddExtension(X509Extensions.ExtendedKeyUsage, false,
                CryptoProGost.EnhancedKeyUsage(Usage.Split(',').Select(oid => new DerObjectIdentifier(oid))));
            return CryptoProGost.CreateRequest(CryptoProGost.ParseSubject(DNName), CryptoProGost.GenerateKeyPair(), extensions.Generate());
        }
    }
}

// Stand-in for the CryptoPro GOST R 34.10-2001 CSP that Windows CertEnroll and XEnroll use: the
// work both stand-ins share, done with BouncyCastle. It makes the key pair, reads the subject
// string that Form1.MakeSubjectDN writes and builds the signed PKCS#10 request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.CryptoPro;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace CERTENROLLLib
{
    internal static class CryptoProGost
    {
        internal const string ProviderName = "Crypto-Pro GOST R 34.10-2001 Cryptographic Service Provider";
        internal const int ProviderType = 75;

        /// <summary>
        /// The keys of the subject string and the attribute each one names.
        /// </summary>
        private static readonly Dictionary<string, string> SubjectKeys = new Dictionary<string, string>
        {
            { "SN", "2.5.4.4" },
            { "G", "2.5.4.42" },
            { "STREET", "2.5.4.9" },
            { "CN", "2.5.4.3" },
            { "O", "2.5.4.10" },
            { "L", "2.5.4.7" },
            { "S", "2.5.4.8" },
            { "C", "2.5.4.6" },
            { "E", "1.2.840.113549.1.9.1" }
        };

        internal static AsymmetricCipherKeyPair GenerateKeyPair()
        {
            ECKeyPairGenerator generator = new ECKeyPairGenerator("ECGOST3410");
            generator.Init(new ECKeyGenerationParameters(CryptoProObjectIdentifiers.GostR3410x2001CryptoProA, new SecureRandom()));
            return generator.GenerateKeyPair();
        }

        /// <summary>
        /// Reads comma-separated KEY=value pairs, in order. A value is either bare (up to the next
        /// comma) or in double quotes, where "" stands for one quote. Anything else throws.
        /// </summary>
        internal static X509Name ParseSubject(string dn)
        {
            Asn1EncodableVector rdns = new Asn1EncodableVector();
            int pos = 0;
            while (true)
            {
                int eq = dn.IndexOf('=', pos);
                if (eq < 0) throw Unreadable(dn);
                string key = dn.Substring(pos, eq - pos).Trim();
                string oidText;
                if (key.StartsWith("OID.", StringComparison.Ordinal)) oidText = key.Substring(4);
                else if (!SubjectKeys.TryGetValue(key, out oidText)) throw Unreadable(dn);
                DerObjectIdentifier oid;
                if (!DerObjectIdentifier.TryFromID(oidText, out oid)) throw Unreadable(dn);

                pos = eq + 1;
                string value;
                if (pos < dn.Length && dn[pos] == '"')
                {
                    StringBuilder quoted = new StringBuilder();
                    pos++;
                    while (true)
                    {
                        if (pos >= dn.Length) throw Unreadable(dn);
                        char c = dn[pos++];
                        if (c != '"') quoted.Append(c);
                        else if (pos < dn.Length && dn[pos] == '"') { quoted.Append('"'); pos++; }
                        else break;
                    }
                    if (pos < dn.Length && dn[pos] != ',') throw Unreadable(dn);
                    value = quoted.ToString();
                }
                else
                {
                    int comma = dn.IndexOf(',', pos);
                    if (comma < 0) comma = dn.Length;
                    value = dn.Substring(pos, comma - pos).Trim();
                    if (value.IndexOf('"') >= 0) throw Unreadable(dn);
                    pos = comma;
                }
                rdns.Add(new DerSet(new DerSequence(oid, EncodeValue(oid, value))));

                if (pos == dn.Length) break;
                pos++;
            }
            return X509Name.GetInstance(new DerSequence(rdns));
        }

        /// <summary>
        /// The country is a PrintableString and the e-mail an IA5String; every other value is a
        /// UTF8String, which keeps Cyrillic.
        /// </summary>
        private static Asn1Encodable EncodeValue(DerObjectIdentifier oid, string value)
        {
            if (oid.Id == "2.5.4.6") return new DerPrintableString(value);
            if (oid.Id == "1.2.840.113549.1.9.1") return new DerIA5String(value);
            return new DerUtf8String(value);
        }

        private static Exception Unreadable(string dn)
        {
            return new ArgumentException("Не удалось разобрать имя субъекта запроса: " + dn);
        }

        /// <summary>
        /// The value of the enhanced key usage extension: the OIDs in the order given.
        /// </summary>
        internal static Asn1Encodable EnhancedKeyUsage(IEnumerable<DerObjectIdentifier> oids)
        {
            return new DerSequence(oids.Cast<Asn1Encodable>().ToArray());
        }

        /// <summary>
        /// The PKCS#10 request with the extensions in an extensionRequest attribute, signed with
        /// GOST R 34.11-94/34.10-2001, as Base64 in lines of 64 characters ending in CRLF.
        /// </summary>
        internal static string CreateRequest(X509Name subject, AsymmetricCipherKeyPair keyPair, X509Extensions extensions)
        {
            AttributePkcs extensionRequest = new AttributePkcs(PkcsObjectIdentifiers.Pkcs9AtExtensionRequest, new DerSet(extensions));
            Pkcs10CertificationRequest request = new Pkcs10CertificationRequest("GOST3411withECGOST3410", subject, keyPair.Public, new DerSet(extensionRequest), keyPair.Private);
            string base64 = Convert.ToBase64String(request.GetDerEncoded());
            StringBuilder lines = new StringBuilder();
            for (int i = 0; i < base64.Length; i += 64)
                lines.Append(base64, i, Math.Min(64, base64.Length - i)).Append("\r\n");
            return lines.ToString();
        }
    }
}

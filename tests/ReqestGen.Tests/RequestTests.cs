/*
 * Builds certificate requests through the form's Gen_key and MakeRequest_XP and reads each one
 * back with BouncyCastle as a PKCS#10 request. ReadBack checks the signature and that every
 * subject attribute carries the valid form's data exactly once, then returns the requested
 * extensions. Usages and the tests then compare the extended key usage OIDs in order, so both
 * request paths must list the same purposes in the same sequence.
 */
using System;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Pkcs;
using Xunit;

namespace ReqestGen.Tests
{
    public class RequestTests
    {
        /// <summary>
        /// These come last, after the purpose OIDs of the chosen subject type, in both tests.
        /// </summary>
        static readonly string[] FixedUsages = { "1.2.643.100.113.1", "1.2.643.2.2.34.6", "1.3.6.1.5.5.7.3.2" };

        /// <summary>
        /// Reads a Base64 request back, checks its signature and the form's data in its subject.
        /// </summary>
        static X509Extensions ReadBack(string base64)
        {
            Pkcs10CertificationRequest request = new Pkcs10CertificationRequest(Convert.FromBase64String(base64));
            // Verify checks the request's signature against the public key the request itself
            // carries.
            Assert.True(request.Verify());
            X509Name subject = request.GetCertificationRequestInfo().Subject;
            // Single throws when an attribute is missing or repeated, so each field must appear
            // exactly once in the subject.
            Func<string, string> value = oid => (string)subject.GetValueList(new DerObjectIdentifier(oid)).Cast<string>().Single();
            // The full name is split into a surname attribute and a given-names attribute holding
            // the other two words.
            Assert.Equal("Иванов", value("2.5.4.4"));
            Assert.Equal("Иван Иванович", value("2.5.4.42"));
            Assert.Equal("ФГБУ \"ФКП Росреестра\"", value("2.5.4.10"));
            Assert.Equal("Москва", value("2.5.4.7"));
            Assert.Equal("77 город Москва", value("2.5.4.8"));
            Assert.Equal("ivanov@kadastr.ru", value("1.2.840.113549.1.9.1"));
            Assert.Equal("007705401340", value("1.2.643.3.131.1.1"));
            Assert.Equal("1027700485757", value("1.2.643.100.1"));
            Assert.Equal("11223344595", value("1.2.643.100.3"));
            return request.GetRequestedExtensions();
        }

        static string[] Usages(X509Extensions extensions)
        {
            return ExtendedKeyUsage.GetInstance(extensions.GetExtensionParsedValue(X509Extensions.ExtendedKeyUsage)).GetAllUsages().Select(o => o.Id).ToArray();
        }

        [Fact]
        public void GenKey_InBatch_WritesAVerifiedRequestBesideTheExe()
        {
            Form1 form = FormDriver.ValidForm();
            // A trailing space as typed: the name is split before it is normalised.
            form.Set("textBoxFIO_I", "Иванов Иван Иванович ");
            string req = FormDriver.Beside + "ИвановИИ.req";
            try
            {
                form.Call("Gen_key", true);
                X509Extensions extensions = ReadBack(File.ReadAllText(req));
                // Assert.Equal on sequences also checks order, so the two purposes come before
                // FixedUsages.
                Assert.Equal(new[] { "1.3.6.1.5.5.7.3.4", "1.2.643.5.1.24.2.1.2" }.Concat(FixedUsages), Usages(extensions));
                KeyUsage usage = KeyUsage.GetInstance(extensions.GetExtensionParsedValue(X509Extensions.KeyUsage));
                // All four bits must be set and no other, because the whole KeyUsage value is
                // compared.
                Assert.Equal(new KeyUsage(KeyUsage.DigitalSignature | KeyUsage.NonRepudiation | KeyUsage.KeyEncipherment | KeyUsage.DataEncipherment), usage);
            }
            finally
            {
                File.Delete(req);
            }
        }

        [Fact]
        public void MakeRequestXP_GivesAVerifiedRequestWithThePurposes()
        {
            Form1 form = FormDriver.ValidForm();
            // MakeSubjectDN gets the surname and the given names already split, which ReadBack
            // then expects as separate attributes.
            string dn = (string)form.Call("MakeSubjectDN", "Иванов", "Иван Иванович");
            // This path returns the Base64 request directly rather than writing a .req file.
            X509Extensions extensions = ReadBack((string)form.Call("MakeRequest_XP", dn, "Иванов", "ИИ"));
            Assert.Equal(new[] { "1.3.6.1.5.5.7.3.4", "1.2.643.5.1.24.2.1.2" }.Concat(FixedUsages), Usages(extensions));
        }
    }
}

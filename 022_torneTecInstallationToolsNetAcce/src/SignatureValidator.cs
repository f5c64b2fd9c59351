/*
 * Checks that an XML document carries an XML digital signature that is valid under an RSA public
 * key held in the resources and that covers the entire document. Verify finds the signature
 * element, checks it cryptographically, then asks ReferencesWholeDocument whether a reference
 * spans the whole document. Any exception is logged and reported as a failed check.
 */
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema.Properties;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace torneTec.InstallationTools.NetAccessCollector.Schema
{
    public class SignatureValidator: ISignatureValidator
    {
        private readonly IMessageLogger mMessageLogger;
        public SignatureValidator(IMessageLogger logger)
        {
            mMessageLogger = logger;
        }
        public bool Verify(XmlDocument xmlDoc)
        {
            try
            {
                // When several Signature elements are present, only the first one is checked.
                var nodes = xmlDoc.GetElementsByTagName("Signature", "http://www.w3.org/2000/09/xmldsig#");

                if (nodes.Count == 0)
                    return false;

                var rsaProvider = new RSACryptoServiceProvider();
                // The public key comes from the assembly resources, not from the document, so a
                // document cannot supply its own key.
                rsaProvider.FromXmlString(Resources.XmlSigningPublicKey);

                var signedXml = new SignedXml(xmlDoc);
                signedXml.LoadXml((XmlElement)nodes[0]);
                
                if (!signedXml.CheckSignature(rsaProvider))
                    return false;

                // A valid signature can still cover just one element; requiring a whole-document
                // reference keeps unsigned content from passing the check.
                return ReferencesWholeDocument(signedXml);
            }
            catch(Exception ex)
            {
                // Errors such as a malformed key or signature element end up here; the method then
                // returns false rather than throwing.
                mMessageLogger.LogError("Verification failed. Reason: " + ex.Message);
                return false;
            }
        }

        private static bool ReferencesWholeDocument(SignedXml signedXml)
        {
            var references = signedXml.SignedInfo?.References;
            if (references == null)
                return false;

            foreach (Reference reference in references)
            {
                // In XML signatures an empty URI and "#xpointer(/)" both refer to the whole
                // document; one matching reference is enough.
                if (reference.Uri == "" || reference.Uri == "#xpointer(/)")
                    return true;
            }
            return false;
        }
    }
}

/*
 * Returns the first chain element whose certificate's full subject name equals the given string
 * exactly, or null. CertificateValidator uses it to locate the root, intermediate and leaf
 * elements it checks.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.rt
{
    public static class ChainElementExtensions
    {
        public static X509ChainElement FindElementBySubject(this X509ChainElementCollection p_oChainElements, string p_sIssuerName)
        {
            X509ChainElementEnumerator enumerator = p_oChainElements.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509ChainElement oChainElement = enumerator.Current;
                if (oChainElement.Certificate.SubjectName.Name == p_sIssuerName)
                {
                    return oChainElement;
                }
            }
            return null;
        }
    }
}

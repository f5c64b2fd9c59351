/*
 * Searches an X509Certificate2Collection in enumeration order and returns the first certificate
 * whose subject matches, or null when none matches. Later duplicates are never reached.
 */
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.rt
{
    public static class CertificateCollectionExtensions
    {

        /// <summary>
        /// DistinguishedNameParser extracts both the CN and O values from the subject, and each is
        /// compared by exact, case-sensitive string equality. A missing element comes back as
        /// string.Empty, so passing an empty expected value matches certificates that lack that
        /// element.
        /// </summary>
        public static X509Certificate2 FindByCommonNameAndOrganization(this X509Certificate2Collection p_oCertificateCollection, string p_sCommonName, string p_sOrganization)
        {
            X509Certificate2Enumerator enumerator = p_oCertificateCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Certificate2 oCertificate = enumerator.Current;
                if (DistinguishedNameParser.GetCommonName(oCertificate.SubjectName.Name) == p_sCommonName && DistinguishedNameParser.GetOrganization(oCertificate.SubjectName.Name) == p_sOrganization)
                {
                    return oCertificate;
                }
            }
            return null;
        }

        /// <summary>
        /// The argument is compared with the complete formatted subject name, not the issuer name,
        /// so it must equal the whole DN string rather than just its CN.
        /// </summary>
        public static X509Certificate2 FindBySubjectName(this X509Certificate2Collection p_oCertificateCollection, string p_sIssuerName)
        {
            X509Certificate2Enumerator enumerator = p_oCertificateCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Certificate2 oCertificate = enumerator.Current;
                if (oCertificate.SubjectName.Name == p_sIssuerName)
                {
                    return oCertificate;
                }
            }
            return null;
        }

        /// <summary>
        /// Only the CN is checked, so the first certificate with that common name wins whatever its
        /// organization.
        /// </summary>
        public static X509Certificate2 FindByCommonName(this X509Certificate2Collection p_oCertificateCollection, string p_sCommonName)
        {
            X509Certificate2Enumerator enumerator = p_oCertificateCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                X509Certificate2 oCertificate = enumerator.Current;
                if (DistinguishedNameParser.GetCommonName(oCertificate.SubjectName.Name) == p_sCommonName)
                {
                    return oCertificate;
                }
            }
            return null;
        }
    }
}

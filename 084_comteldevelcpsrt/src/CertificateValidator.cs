using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Stateless checks that a license certificate chains up through the vendor root, the
    /// production certificate and an LPK intermediate, comparing key identifiers, issuer names and
    /// per-element status flags.
    /// </summary>
    internal static class CertificateValidator
    {
        #region Subject/Authority Key Identifier

        /// <summary>
        ///     Returns the value of the subject key identifier certificate extension
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The value of the subject key identifier certificate extension or an empty string, if there is no such extension</returns>
        private static string GetSubjectKeyIdentifier(X509Certificate2 p_oCertificate)
        {
            // Only the first subject key identifier extension found is used; the value is
            // lowercased so it compares equal to the hex strings built elsewhere in this class.
            X509ExtensionEnumerator oExtensionEnumerator = p_oCertificate.Extensions.GetEnumerator();
            while (oExtensionEnumerator.MoveNext())
            {
                X509Extension oExtension = oExtensionEnumerator.Current;
                X509SubjectKeyIdentifierExtension tRealExtension = oExtension as X509SubjectKeyIdentifierExtension;
                if (tRealExtension != null)
                {
                    return tRealExtension.SubjectKeyIdentifier.ToLower();
                }
            }
            return "";
        }
        /// <summary>
        ///     Returns the key identifier field of the public key bit string
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The key identifier field of the public key bit string</returns>
        private static string GetAKeyIdentifier(X509Certificate2 p_oCertificate)
        {
            byte[] p_aPublicKey = p_oCertificate.RawData;
            int nOffset = GetPublicKeyStart(p_aPublicKey);
            // Reads the byte directly after the public key, which must be tag 0x81 for this field;
            // any other tag means the field is absent and yields an empty string.
            if (p_aPublicKey[nOffset] != 0x81)
            {
                return "";
            }
            ++nOffset;
            // The length byte counts one leading byte that is not part of the identifier, so the
            // offset skips it and the length drops by one. For example, length 0x15 gives 20
            // identifier bytes after the skipped byte.
            int nLengthBytes = p_aPublicKey[nOffset];
            nOffset += 2;
            --nLengthBytes;
            // Hex without separators and in lowercase, e.g. bytes 0xAB 0x01 become "ab01",
            // matching the format of GetSubjectKeyIdentifier.
            return System.BitConverter.ToString(p_aPublicKey.Skip(nOffset).Take(nLengthBytes).ToArray()).Replace("-", "").ToLower();
        }
        /// <summary>
        ///     Returns the subject key identifier certificate extension if present otherwise the field tagged 0x82 following the public key
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The subject key identifier extension value or the field tagged 0x82 following the public key</returns>
        private static string GetKeyIdentifer(X509Certificate2 p_oCertificate)
        {
            // An empty string means no extension, so the raw field after the public key is tried
            // next; a non-empty extension value always wins.
            string sSubjectKeyIdentifer = GetSubjectKeyIdentifier(p_oCertificate);
            if (sSubjectKeyIdentifer != "")
            {
                return sSubjectKeyIdentifer;
            }
            return GetAKeyIdentifierFromAuthorityKeyIdentifierExtension(p_oCertificate);
        }
        #endregion

        /// <summary>
        ///     Verifies some key properties of a chain element
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <param name="p_oCertificate">The certificate</param>
        /// <param name="p_sCommonName">The expected common name</param>
        /// <param name="p_sOrganization">the expected organization name</param>
        /// <returns>A value indicating whether the expected values and status appear as expected.</returns>
        private static bool VerifyIntermediateCA(X509Chain p_oX509Chain, X509Certificate2 p_oCertificate, string p_sCommonName, string p_sOrganization) 
        {
            X509ChainElement oChainElement = p_oX509Chain.ChainElements.FindElementBySubject(p_oCertificate.SubjectName.Name);

            if (oChainElement == null)
            {
                return false;
            }

            // An empty allowed-flags array means the element passes only if none of its status
            // entries match, which in practice means it has no status entries at all.
            if (!CheckChainElementStatus(oChainElement.ChainElementStatus, new X509ChainStatusFlags[0]))
            {
                return false;
            }

            // Both common name and organization must match exactly; a missing element parses as an
            // empty string.
            return (DistinguishedNameParser.GetCommonName(oChainElement.Certificate.SubjectName.Name) == p_sCommonName &&
                    DistinguishedNameParser.GetOrganization(oChainElement.Certificate.SubjectName.Name) == p_sOrganization);
        }

        /// <summary>
        ///     Returns the key identifier of the authority key identifier certificate extension if present otherwise the key identifier of the public key bit string
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The authority key identifier of the certificate</returns>
        private static string GetAKeyIdentifer(X509Certificate2 p_oCertificate)
        {
            // The authority key identifier extension takes precedence; the 0x81 field after the
            // public key is only a fallback.
            string sSubjectKeyIdentiferExtensionValue = GetSubjectKeyIdentifierFromExtension(p_oCertificate);
            if (sSubjectKeyIdentiferExtensionValue != "")
            {
                return sSubjectKeyIdentiferExtensionValue;
            }

            return GetAKeyIdentifier(p_oCertificate);
        }

        /// <summary>
        ///     Returns the key identifier field of the authority key identifier certificate extension
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The key identifier field of the authority key identifier certificate extension or an empty string, if there is no such extension</returns>
        private static string GetSubjectKeyIdentifierFromExtension(X509Certificate2 p_oCertificate)
        {
            X509ExtensionEnumerator oExtensionEnumerator = p_oCertificate.Extensions.GetEnumerator();
            while (oExtensionEnumerator.MoveNext())
            {
                X509Extension oExtension = oExtensionEnumerator.Current;
                if (oExtension.Oid.Value == "2.5.29.35")
                {
                    // Skips the four leading bytes of the extension value. Take asks for Length
                    // minus 3, which is one more than remains after the skip, but Take stops at
                    // the end, so the result is everything after those four bytes.
                    return System.BitConverter.ToString(oExtension.RawData.Skip(4).Take(oExtension.RawData.Length - 3).ToArray()).Replace("-", "").ToLower();
                }
            }
            return "";
        }

        /// <summary>
        ///     Returns the field tagged 0x82 that follows the element after the public key
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <returns>The field tagged 0x82 or an empty string, if there is no such field</returns>
        private static string GetAKeyIdentifierFromAuthorityKeyIdentifierExtension(X509Certificate2 p_oCertificate)
        {
            byte[] p_aPublicKey = p_oCertificate.RawData;
            int nOffset = GetPublicKeyStart(p_aPublicKey);
            // Steps over the element that follows the public key, using its length byte plus two
            // bytes for tag and length, to reach the next field. This assumes a single-byte
            // length.
            nOffset += p_aPublicKey[nOffset + 1] + 2;
            if (p_aPublicKey[nOffset] != 0x82)
            {
                return "";
            }
            ++nOffset;
            int nLengthBytes = p_aPublicKey[nOffset];
            nOffset += 2;
            --nLengthBytes;
            return System.BitConverter.ToString(p_aPublicKey.Skip(nOffset).Take(nLengthBytes).ToArray()).Replace("-", "").ToLower();
        }

        /// <summary>
        ///     Verifies some key properties of the root certificate
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <returns>A value indicating whether the expected values and status appear as expected.</returns>
        private static bool VerifyRootCA(X509Chain p_oX509Chain)
        {
            X509ChainElement oChainElement = p_oX509Chain.ChainElements.FindElementBySubject(vMras98BUzbviM9wv12YSFEAexAd9d6s9jo.iFnamei7CIfBe6Q_d().SubjectName.Name);

            if (oChainElement == null)
            {
                return false;
            }

            // The root is expected to carry exactly one UntrustedRoot entry: the count of matching
            // entries must equal one, and any entry not in the list is not counted.
            if (!CheckChainElementStatus(oChainElement.ChainElementStatus, new X509ChainStatusFlags[] { X509ChainStatusFlags.UntrustedRoot }))
            {
                return false;
            }
            return DistinguishedNameParser.GetCommonName(oChainElement.Certificate.SubjectName.Name) == "Root" && DistinguishedNameParser.GetOrganization(oChainElement.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
        }

        /// <summary>
        ///     Returns all certificates of type LPK from a collection of certificates
        /// </summary>
        /// <param name="p_oCertificates">The certificates as collection</param>
        /// <returns>All certificates of type LPK from a collection of certificates</returns>
        private static X509Certificate2Collection GetLPKCertificates(X509Certificate2Collection p_oCertificates)
        {
            X509Certificate2Collection oLPKCertificates = new X509Certificate2Collection();
            X509Certificate2Enumerator oEnumerator = p_oCertificates.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                X509Certificate2 oCertificate = oEnumerator.Current;

                // This is a substring test on the subject, so any subject containing "CN=LPK",
                // such as "CN=LPK2", is also selected.
                if (oCertificate.Subject.Contains("CN=LPK"))
                {
                    oLPKCertificates.Add(oCertificate);
                }
            }

            return oLPKCertificates;
        }

        /// <summary>
        ///     Verifies the X.509 certificate as successfully built important tests.
        /// </summary>
        /// <param name="p_oCertificate">The certificate</param>
        /// <param name="p_oCertificateCollection">The production and intermediate certificates</param>
        /// <param name="p_sCommonName">The expected common name</param>
        /// <param name="p_sOrganization">The expected organization</param>
        /// <returns>A value indicating whether the expected values and status of the certificate chain successfully built and all elements appear as expected.</returns>
        internal static bool VerifyCertificate(X509Certificate2 p_oCertificate, X509Certificate2Collection p_oCertificateCollection, string p_sCommonName, string p_sOrganization)
        {
            X509Chain oChain = new X509Chain();
            // Revocation is not checked, and unknown authorities and invalid constraints or
            // policies are tolerated. Acceptance therefore rests on the explicit name, key
            // identifier and status checks that follow, not on the result of Build.
            oChain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            oChain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreInvalidBasicConstraints |
                X509VerificationFlags.AllowUnknownCertificateAuthority |
                X509VerificationFlags.IgnoreInvalidPolicy;

            //add intermediate CAs to the ExtraStore
            X509Certificate2Enumerator oEnumerator = p_oCertificateCollection.GetEnumerator();
            while (oEnumerator.MoveNext())
            {
                X509Certificate2 oIntermediateCA = oEnumerator.Current;
                oChain.ChainPolicy.ExtraStore.Add(oIntermediateCA);
            }

            // The return value of Build is ignored because the verification flags may let it
            // succeed or fail independently of the checks below; each chain element is inspected
            // separately.
            oChain.Build(p_oCertificate);

            // A key identifier mismatch returns false, while a failure in the later checks throws
            // instead.
            if (!IsCertificateIssuerInformationConsistent(oChain))
            {
                return false;
            }

            // FindBySubjectName is a substring match here, and only the first hit is used.
            X509Certificate2Collection oTeldevelRootCertificate = p_oCertificateCollection.Find(X509FindType.FindBySubjectName, "Teldevel-Production", false);
            if (oTeldevelRootCertificate.Count == 0)
            {
                return false;
            }

            X509Certificate2Collection oLPKCertificates = GetLPKCertificates(p_oCertificateCollection);
            if (oLPKCertificates.Count == 0)
            {
                return false;
            }

            
            // Checks run from the root downward and short-circuit on the first failure; any
            // failure raises VerificationException rather than returning false.
            if (VerifyRootCA(oChain) &&
                VerifyTeldevelProduction(oChain, oTeldevelRootCertificate[0].SubjectName.Name) &&
                VerifyIntermediateCA(oChain, oLPKCertificates[0].SubjectName.Name) &&
                VerifyIntermediateCA(oChain, p_oCertificate, p_sCommonName, p_sOrganization) &&
                VerifyCertificateIssuerInformation(oChain))
            {
                return true;
            }
            throw new VerificationException(string.Format("Certificate \"{0}\" is not valid", DistinguishedNameParser.GetCommonName(p_oCertificate.SubjectName.Name)));
        }

        /// <summary>
        ///     Checks the consistency of the AKey and SubjectKeyIdentifier field of the X.509 certificates starting from the client certificate
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <returns>true value indicating whether the AKeyIdentifer of the child certificate and the SubjectKeyIdentifier from the parent certificate are the same and not empty</returns>
        private static bool IsCertificateIssuerInformationConsistent(X509Chain p_oX509Chain)
        {
            string sAKeyIdentifer = string.Empty;
            string sSubjectKeyIdentifer = string.Empty;
            string sSubjectKeyIdentiferPreceding = string.Empty;
            bool bResult = true;
            // The last element, the root, is skipped. A chain with a single element never enters
            // the loop and passes.
            for (int i = 0; i < p_oX509Chain.ChainElements.Count - 1; i++)
            {
                X509Certificate2 oCertificate = p_oX509Chain.ChainElements[i].Certificate;
                // Holds the authority key identifier of the child, the previous element, so it can
                // be compared with the subject key identifier of the current element, its issuer.
                sSubjectKeyIdentiferPreceding = sAKeyIdentifer;
                sAKeyIdentifer = GetAKeyIdentifer(oCertificate);
                sSubjectKeyIdentifer = GetKeyIdentifer(oCertificate);
                // Every non-root element must have both identifiers; one missing identifier
                // rejects the whole chain.
                if (sAKeyIdentifer == string.Empty || sSubjectKeyIdentifer == string.Empty)
                {
                    return false;
                }

                //special case: stop-gap to detect self-issued certificates created by non windows CAs in windows store/chains
                if (i == 0 && sSubjectKeyIdentiferPreceding == string.Empty)
                {
                    //true as value of bResult not changed
                }
                else
                {
                    bResult &= sSubjectKeyIdentiferPreceding == sSubjectKeyIdentifer;
                }
            }
            if (bResult)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        ///     Returns the position of the first occurrence of a sequence within another sequence
        /// </summary>
        /// <param name="p_oSource">The sequence to search in</param>
        /// <param name="p_oPattern">The sequence to search for</param>
        /// <returns>The position of the first occurrence or -1, if the sequence is not found</returns>
        private static int IndexOfSequence<T>(IEnumerable<T> p_oSource, IEnumerable<T> p_oPattern)
        {
            // Both sequences are enumerated several times, so callers should pass materialized
            // collections such as arrays.
            int nSourceLength = p_oSource.Count();
            int nPatternLength = p_oPattern.Count();
            if (nPatternLength > nSourceLength)
            {
                return -1;
            }
            if (p_oSource.Take(nPatternLength).SequenceEqual(p_oPattern))
            {
                return 0;
            }
            // Range(1, n - m + 1) tests start positions 1 through n - m + 1. The last one yields a
            // shorter tail that can never match. FirstOrDefault returns 0 on no match, which is
            // safe because position 0 was already handled above.
            int nIndex = Enumerable.Range(1, nSourceLength - nPatternLength + 1).FirstOrDefault(nPosition => p_oSource.Skip(nPosition).Take(nPatternLength).SequenceEqual(p_oPattern));
            if (nIndex == 0)
            {
                return -1;
            }
            return nIndex;
        }

        /// <summary>
        ///     Returns the position directly behind the public key within the raw certificate data
        /// </summary>
        /// <param name="p_aRawData">The raw certificate data</param>
        /// <returns>The position directly behind the public key</returns>
        private static int GetPublicKeyStart(byte[] p_aRawData)
        {
            byte[] aPublicKey = new X509Certificate2(p_aRawData).GetPublicKey();
            // If the key bytes are not found, the result is -1 + key length, an offset into
            // unrelated data. Callers index the returned position directly.
            return IndexOfSequence(p_aRawData.AsEnumerable(), aPublicKey.AsEnumerable()) + aPublicKey.Length;
        }

        /// <summary>
        ///     Checks that the issuer of each certificate matches the subject of its parent certificate
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <returns>A value indicating whether common name and organization of issuer and parent subject are the same</returns>
        private static bool VerifyCertificateIssuerInformation(X509Chain p_oX509Chain)
        {
            bool bResult = true;
            for (int i = 0; i < p_oX509Chain.ChainElements.Count - 1; i++)
            {
                string sIssuerName = p_oX509Chain.ChainElements[i].Certificate.IssuerName.Name;
                string sParentSubjectName = p_oX509Chain.ChainElements[i + 1].Certificate.SubjectName.Name;
                // Only common name and organization are compared, so differences in other name
                // attributes are ignored.
                bResult &= DistinguishedNameParser.GetCommonName(sIssuerName) == DistinguishedNameParser.GetCommonName(sParentSubjectName) &&
                           DistinguishedNameParser.GetOrganization(sIssuerName) == DistinguishedNameParser.GetOrganization(sParentSubjectName);
            }
            return bResult;
        }

        /// <summary>
        ///     Checks that the number of status entries of a chain element found in the given flags equals the number of flags
        /// </summary>
        /// <param name="p_oChainElementStatus">The status of the chain element</param>
        /// <param name="p_oFlags">The flags</param>
        /// <returns>A value indicating whether the status of the chain element matches the flags</returns>
        private static bool CheckChainElementStatus(IEnumerable<X509ChainStatus> p_oChainElementStatus, IEnumerable<X509ChainStatusFlags> p_oFlags)
        {
            int nMatches = 0;
            foreach (X509ChainStatus oStatus in p_oChainElementStatus)
            {
                if (p_oFlags.Any(oFlag => oFlag == oStatus.Status))
                {
                    nMatches++;
                }
            }
            // Succeeds when the number of status entries that appear in the allowed list equals
            // the list size. Entries outside the list are not counted and do not fail the check.
            // With an empty list, the check passes only when nothing matches.
            return nMatches == p_oFlags.Count();
        }

        /// <summary>
        ///     Verifies some key properties of the Teldevel Production certificate
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <param name="p_sSubjectName">The subject name of the Teldevel Production certificate</param>
        /// <returns>A value indicating whether the expected values and status of pertinent chain element appear as expected.</returns>
        private static bool VerifyTeldevelProduction(X509Chain p_oX509Chain, string p_sSubjectName)
        {
            X509ChainElement oChainElement = p_oX509Chain.ChainElements.FindElementBySubject(p_sSubjectName);

            if (oChainElement == null)
            {
                return false;
            }

            if (!CheckChainElementStatus(oChainElement.ChainElementStatus, new X509ChainStatusFlags[0]))
            {
                return false;
            }
            return DistinguishedNameParser.GetCommonName(oChainElement.Certificate.SubjectName.Name) == "Teldevel-Production" && DistinguishedNameParser.GetOrganization(oChainElement.Certificate.SubjectName.Name) == "TELDEVEL-SYSTEMS";
        }

        /// <summary>
        ///     Verifies some key properties of an intermediate CA
        /// </summary>
        /// <param name="p_oX509Chain">The X.509 chain</param>
        /// <param name="p_sSubjectName">The subject name of the intermediate CA</param>
        /// <returns>A value indicating whether the expected values and status of pertinent chain element appear as expected.</returns>
        private static bool VerifyIntermediateCA(X509Chain p_oX509Chain, string p_sSubjectName)
        {

            X509ChainElement oChainElement = p_oX509Chain.ChainElements.FindElementBySubject(p_sSubjectName);
            if (oChainElement == null)
            {
                return false;
            }
            // These status entries are expected on the LPK element and must all be present, not
            // merely tolerated.
            List<X509ChainStatusFlags> vIgnoredFlaggs = new List<X509ChainStatusFlags>
            {
                 X509ChainStatusFlags.InvalidBasicConstraints,
                 X509ChainStatusFlags.HasNotSupportedCriticalExtension
            };
            if (PlatformDetector.cY4PyUfSTqf_ksn())
            {
                vIgnoredFlaggs.Add(X509ChainStatusFlags.InvalidExtension);
            }
            if (!CheckChainElementStatus(oChainElement.ChainElementStatus, vIgnoredFlaggs))
            {
                return false;
            }

            uint nSerialNumber;

            // The organization field of the LPK certificate is expected to be the number 6001348.
            // A parse failure leaves the number at 0, which also fails the comparison.
            bool bParseSerialNumberResult = uint.TryParse(DistinguishedNameParser.GetOrganization(oChainElement.Certificate.SubjectName.Name), out nSerialNumber);
            bParseSerialNumberResult &= nSerialNumber == 6001348;

            return DistinguishedNameParser.GetCommonName(oChainElement.Certificate.SubjectName.Name) == "LPK" && bParseSerialNumberResult;
        }

    }
}

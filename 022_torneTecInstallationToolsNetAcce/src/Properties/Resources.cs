namespace torneTec.InstallationTools.NetAccessCollector.Schema.Properties
{
    /// <summary> Resources of the schema reader. </summary>
    internal static class Resources
    {
        /// <summary>
        /// The RSA public key (XML form) that checks the signature of the network access information
        /// files. The maker's key is not part of these sources: this is the public half of a key
        /// pair made for this project, whose private half signed the example files of 114 (see
        /// README) and is not kept in the sources.
        /// </summary>
        internal static string XmlSigningPublicKey =>
            "<RSAKeyValue><Modulus>pjkiknmjDP4lIuyAn9e0u+XHL5Zeh7ufJxZsZ+aC5viaogFmyQpil0jScwlhCmHxEkji6TVbBtGbuWX3/hOa5QzkRmgusHyKNSw7axQ2uL3SRrBbe5O7KBH2E9fQxRXuxJB1s7dFEW8oOq+W8hFahKXeaUGKgMlATObiRjaAKaU2p2mC2PotBP0TrAcnWgz1zta/sBUXQsWSoci4Ap7GM+dcqMRrcp99PbpHOo7UWnETcFwEglEsB3UCEHP4wFGyWN3SW+QmjIjqJzOFMS9D/wBlqMx2bcIz30AlSjf8Dpm5SgT6w4ptjq7LBPagJFVfXnI1BBMAIl8POwYXyW5fEw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
    }
}

namespace torneTec.InstallationTools.NetAccessCollector.Schema.Properties
{
    /// <summary> Resources of the schema reader. </summary>
    internal static class Resources
    {
        /// <summary>
        /// The RSA public key (XML form) that signs the network access information files. The
        /// maker's key is not part of these sources, so it is empty here and every signature check
        /// fails (see README).
        /// </summary>
        internal static string XmlSigningPublicKey => string.Empty;
    }
}

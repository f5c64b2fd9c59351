namespace torneTec.Common.Help
{
    /// <summary>
    /// Factory class for the HelpDesk access.
    /// </summary>
    public static class HelpDeskFactory
    {
        /// <summary>
        /// The method returns an object client HelpDesk API against which we can call methods.
        /// The parameters of this method define the client product name, its version and so on.
        /// Call proper method for HelpDesk initialization
        /// that is suitable for environment configuration.
        /// </summary>
        /// <param name="productName">Product name.</param>
        /// <param name="productMajorVersion">Product version major.</param>
        /// <param name="productMinorVersion">Product version minor.</param>
        /// <param name="server">HelpDesk server.</param>
        /// <param name="accessIdentifier">HelpDesk access identifier.</param>
        /// <returns>Reference to the HelpDesk.</returns>
        public static IHelpDesk CreateHelpDeskAccess(
            string productName,
            uint productMajorVersion,
            uint productMinorVersion,
            string server,
            string accessIdentifier)
        {
            // Initialize validates the arguments and throws ArgumentException or
            // ArgumentOutOfRangeException. No instance is returned in that case.
            var helpDeskAccess = new HelpDeskSender();
            helpDeskAccess.Initialize(productName, productMajorVersion, productMinorVersion, server, accessIdentifier);
            return helpDeskAccess;
        }

        /// <summary>
        /// Built the same way as CreateHelpDeskAccess, but typed as HelpDeskSender so internal
        /// callers can reach the internal IsUsingDefaultParameters.
        /// </summary>
        internal static HelpDeskSender TestCreateHelpDeskAccess(
            string productName,
            uint productMajorVersion,
            uint productMinorVersion,
            string server,
            string accessIdentifier)
        {
            var helpDeskAccess = new HelpDeskSender();
            helpDeskAccess.Initialize(productName, productMajorVersion, productMinorVersion, server, accessIdentifier);
            return helpDeskAccess;
        }

        /// <summary>
        /// Initializes the HelpAbsLayerSender class for using in an environment
        /// where multiple assemblies using the HelpAbsLayer are executed.
        /// This method has to be called before any other method of the HelpAbsLayerSender class is called.
        /// </summary>
        public static void InitMultiAssemblyUsage()
        {
            // Only the first call has an effect, because Init runs once and later calls return at
            // once.
            HelpDeskAssemblyResolver.Init();
        }
    }
}

namespace torneTec.Common.MAPortDemo.Installer
{
    /// <summary>
    /// A strongly-typed resource class for the templates that the installer writes.
    /// </summary>
    internal class Resource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.Common.MAPortDemo.Installer.Resource", typeof(Resource).Assembly);
                }

                return resourceMan;
            }
        }

        /// <summary>
        /// Looks up the implementation manifest template of a demo MA port test bench.
        /// </summary>
        internal static string torneTec_ImplementationManifest_Demo_v1_0 => ResourceManager.GetString("torneTec_ImplementationManifest_Demo_v1_0");

        /// <summary>
        /// Looks up the MA port configuration template (the demo model) of a demo MA port test bench.
        /// </summary>
        internal static string DS_XIL_API_MAPort_Config_Demo => ResourceManager.GetString("DS_XIL_API_MAPort_Config_Demo");
    }
}

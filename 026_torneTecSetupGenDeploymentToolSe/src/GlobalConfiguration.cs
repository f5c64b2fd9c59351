using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Global yaml data structure
    /// </summary>
    public class GlobalConfiguration
    {
        /// <summary>
        /// The version of yaml structure
        /// </summary>
        public string Version { get; set; } = Global.YamlVersion;

        /// <summary>
        /// List of all EULAs
        /// </summary>
        public List<Eula> GlobalListOfEulas { get; set; } = new List<Eula>();

        /// <summary>
        /// List of all install actions
        /// </summary>
        public List<InstallAction> InstallActions { get; set; } = new List<InstallAction>();

        /// <summary>
        /// List of all main setups
        /// </summary>
        public List<DvdInfo> ListOfMainSetups { get; set; } = new List<DvdInfo>();

        /// <summary>
        /// List of all patches
        /// </summary>
        public List<Patch> ListOfPatches { get; set; } = new List<Patch>();

        /// <summary>
        /// List of all licenses server strings
        /// </summary>
        public IList<string> ListOfLicenseServers { get; set; } = new List<string>();

        /// <summary>
        /// List all datastream installation
        /// </summary>
        public List<DsProduct> InstallationsConfiguration { get; set; } = new List<DsProduct>();
    }
}

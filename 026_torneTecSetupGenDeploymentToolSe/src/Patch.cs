using System;
using System.Collections.Generic;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Patch definition class
    /// </summary>
    public class Patch
    {
        /// <summary>
        /// Only Path is expanded on assignment; the other string properties keep their raw values.
        /// </summary>
        private string _path;

        /// <summary>
        /// The human readable name of the Patch
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The human readable name of the recommended Product for this patch
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// The human readable version of the Patch
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Path where the last Patch-Executable can be found. Please avoid defining User or Machine's specific folders like %APPDATA%
        /// </summary>
        public string Path
        {
            get => this._path;
            // Expansion uses the current process environment, so user-specific variables resolve
            // differently on each machine or account.
            set => this._path = Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Defines the main product of the Patch
        /// </summary>
        public string MainProductCode { get; set; }

        /// <summary>
        /// Indicates whether the patch is already installed
        /// </summary>
        public bool IsInstalled { get; set; }

        /// <summary>
        /// Patches installed by this patch
        /// </summary>
        [YamlMember(DefaultValuesHandling = DefaultValuesHandling.OmitNull)]
        public List<Patch> Patches { get; set; }


        /// <summary>
        /// Installation status of a selected Patch;defined by InstallationManager and used by PRM
        /// </summary>
        [YamlIgnore]
        public InstallStatus InstallStatus { get; set; }

        /// <summary>
        /// Download URL where the patch can download from
        /// </summary>
        [YamlIgnore]
        public string DownloadUrl { get; set; }

        /// <summary>
        /// Indicator whether a SMS code is required
        /// </summary>
        [YamlIgnore]
        public bool SmsRequired { get; set; }

        /// <summary>
        /// The URL where to find further information
        /// </summary>
        [YamlIgnore]
        public string InformationUrl { get; set; }

        /// <summary>
        /// The issue ID of the Patch
        /// </summary>
        [YamlIgnore]
        public string IssueId { get; set; }

        /// <summary>
        /// GUID to support parallel patch installation
        /// </summary>
        [YamlIgnore]
        public string Guid { get; set; }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Returns a copy of the current object as object type</returns>
        public object Clone()
        {
            // This is a shallow copy, so the clone shares the same Patches list; adding to one
            // also changes the other.
            return this.MemberwiseClone();
        }
    }
}

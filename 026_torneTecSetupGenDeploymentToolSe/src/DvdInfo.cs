using System;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// DvdInfo class definition.
    /// </summary>
    public class DvdInfo : IEquatable<DvdInfo>, IComparable<DvdInfo>
    {
        private string _rootPath;
        private string _targetDirectory;

        /// <summary>
        /// Identifier of DvdInfo class
        /// </summary>
        public string Id { get; set; }


        /// <summary>
        /// Path of the root directory
        /// </summary>
        public string RootPath
        {
            get => this._rootPath;
            // Variables are expanded on assignment, including during YAML loading, so the stored
            // and later serialized value is the expanded path, not the original text.
            set => this._rootPath = Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Path of the folder
        /// </summary>
        public string FolderName { get; set; }

        /// <summary>
        /// If applicable defines the directory for DVD creation
        /// </summary>
        public string TargetDirectory
        {
            get => this._targetDirectory;
            set => this._targetDirectory = Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// List of defined product sets
        /// </summary>
        public List<ProductSets> ProductSets { get; set; } = new List<ProductSets>();

        /// <summary>
        /// The execution time 
        /// </summary>
        [YamlIgnore]
        public DateTime ExecutionTime { get; set; }

        /// <summary>
        /// Installationstatus of this DvdInfo 
        /// </summary>
        [YamlIgnore]
        public InstallStatus InstallStatus { get; set; }

        /// <summary>
        /// The required disk space in bytes on the system drive
        /// </summary>
        [YamlIgnore]
        public long SystemSpaceRequired { get; set; }

        /// <summary>
        /// The required disk space in bytes on the target drive
        /// </summary>
        [YamlIgnore]
        public long TargetSpaceRequired { get; set; }

        /// <summary>
        /// Location of the local setup components
        /// </summary>
        [YamlIgnore]
        public string LocalSetupFolder { get; set; }

        /// <summary>
        /// The command
        /// </summary>
        [YamlIgnore]
        public CommandType CommandType { get; set; }

        /// <summary>
        /// All listed EULAs which were acceptet 
        /// </summary>
        [YamlIgnore]
        public List<Eula> Eulas { get; set; } = new List<Eula>();

        /// <summary>
        /// Checks if the object is valid to use
        /// </summary>
        /// <param name="messages">contains the error message</param>
        /// <returns>true if valid else false</returns>
        public bool IsValid(out List<string> messages)
        {
            bool valid = true;
            // A fresh list is created on every call, so messages from earlier calls are never
            // carried over.
            messages = new List<string>();
            if (String.IsNullOrEmpty(this.Id))
            {
                messages.Add(global::torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties.Resources.DvdIDIsRequired);
                valid = false;
            }

            if (String.IsNullOrEmpty(this.RootPath))
            {
                messages.Add(Resources.DvdRootPathRequired);
                valid = false;
            }

            if (String.IsNullOrEmpty(this.FolderName))
            {
                messages.Add(Resources.DvdFolderRequired);
                valid = false;
            }

            if (string.IsNullOrEmpty(TargetDirectory))
            {
                messages.Add(Resources.GlobalTargetDirectoryRequired);
                valid = false;
            }

            // Product set messages are appended to this same list, so the caller sees root and
            // product set errors together.
            if (this.ProductSets != null)
            {
                foreach (var productSet in this.ProductSets)
                {
                    // The loop does not stop on the first failure, so every invalid set reports
                    // its message.
                    if (!productSet.IsValid(ref messages))
                    {
                        valid = false;
                    }
                }
            }

            return valid;
        }

        /// <summary>
        /// Checks  if the given object equals the current object.
        /// </summary>
        /// <param name="obj">Object for checking</param>
        /// <returns>True if both are equal else false</returns>
        public override bool Equals(object obj)
        {
            var dvdInfo = obj as DvdInfo;
            return dvdInfo != null && Equals(dvdInfo);
        }

        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        public override int GetHashCode()
        {
            // Equals compares by Id, so the hash is derived from Id as well.
            return this.Id == null ? 0 : StringComparer.Ordinal.GetHashCode(this.Id);
        }

        /// <summary>
        /// Compares the current object with another object of the same type
        /// </summary>
        /// <param name="other">Other object for comparing</param>
        /// <returns>Result of comparing </returns>
        public int CompareTo(DvdInfo other)
        {
            if (other != null)
            {
                return string.Compare(this.Id, other.Id, StringComparison.Ordinal);
            }

            // Any instance sorts after null, so nulls come first in an ascending sort.
            return 1;
        }

        //Equals implementation with IEquatable
        /// <summary>
        /// Acts as an equals method 
        /// </summary>
        /// <param name="other">Object to check equality</param>
        /// <returns>True if both objects are equal else false</returns>
        public bool Equals(DvdInfo other)
        {
            // A null Id is never equal to anything, not even another DvdInfo with a null Id.
            if (other == null || this.Id == null) return false;
            // Ordinal, case-sensitive comparison, which matches the ordering used by CompareTo.
            return this.Id.Equals(other.Id);
        }
    }
}

using System;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// EULA (end user license agreement) class definition
    /// </summary>
    public class Eula
    {
        private string _sourceInfo;

        /// <summary>
        /// Name of the EULA
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Version of the EULA
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Source info of the EULA; can by a file path or a URI
        /// </summary>
        public string SourceInfo
        {
            get => this._sourceInfo;
            // Expansion also applies to URIs; a literal %NAME% in a URI is replaced when an
            // environment variable of that name exists.
            set => this._sourceInfo = Global.ResolveEnvironmentVariablesInPath(value);
        }

        /// <summary>
        /// Indicates whether the EULA was accepted or not
        /// </summary>
        public bool? Acceptance { get; set; }

        /// <summary>
        /// Checks is the given Eula object is valid
        /// </summary>
        /// <param name="errorMessages">The reason mesages of false</param>
        /// <returns>True if the Eula object is valid; otherwise false</returns>
        public bool IsValid(out List<string> errorMessages)
        {
            bool valid = true;
            errorMessages = new List<string>();
            // Version and Acceptance are not checked, so an unaccepted EULA can still be valid.
            if (String.IsNullOrEmpty(this.Name))
            {
                errorMessages.Add(Resources.EulaNameRequired);
                valid = false;
            }

            if (String.IsNullOrEmpty(this.SourceInfo))
            {
                errorMessages.Add(Resources.EulaSouceInfoRequired);
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Returns a copy of the current object.
        /// </summary>
        /// <returns>Returns a copy of the current object as object type</returns>
        public object Clone()
        {
            // This is a shallow copy; the string fields are shared, and this causes no trouble
            // only because strings are immutable.
            return this.MemberwiseClone();
        }
    }
}

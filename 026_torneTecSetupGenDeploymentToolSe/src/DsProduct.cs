using System;
using System.Collections.Generic;
using torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties;
using YamlDotNet.Core;
using YamlDotNet.Serialization;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// Data type for datastream stream datasets.
    /// </summary>
    public class DsProduct
    {
        /// <summary>
        /// The name of the datastream product
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Main product code
        /// </summary>
        public string MainProductCode { get; set; }

        /// <summary>
        /// The release
        /// </summary>
        public string Release { get; set; }

        /// <summary>
        /// Indicates whether the product was install or removed
        /// </summary>
        public bool IsActive { get; set; }

        /// <summary>
        /// Checks if the datastream objects is valid
        /// </summary>
        /// <param name="messages">List of error message</param>
        /// <returns>True if valid else false</returns>
        public bool IsValid(out List<string> messages)
        {
            // Every check runs even after a failure, so the caller receives all messages at once
            // rather than only the first.
            bool valid = true;
            messages = new List<string>();
            if (String.IsNullOrEmpty(MainProductCode))
            {
                messages.Add(string.Format(Resources.PropertyRequired, "MainProductCode"));
                valid = false;
            }

            // An empty or null code fails here as well as above, so a missing code yields two
            // messages; callers should expect both.
            if (!Guid.TryParse(MainProductCode, out _))
            {
                messages.Add(string.Format(Resources.RequireValidGuid, MainProductCode));
                valid = false;
            }

            // Release is not checked, so an entry without a release still counts as valid.
            if (String.IsNullOrEmpty(this.Name))
            {
                messages.Add(string.Format(Resources.PropertyRequired, "Name"));
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// The associated MATLAB releases
        /// </summary>
        [YamlMember(DefaultValuesHandling = DefaultValuesHandling.OmitNull)]
        public List<MatlabIntegration> MatlabIntegrations { get; set; } = new List<MatlabIntegration>();
    }
}

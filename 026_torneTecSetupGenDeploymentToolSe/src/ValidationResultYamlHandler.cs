using System.Collections.Generic;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Data
{
    /// <summary>
    /// POCO for validation reports.
    /// </summary>
    public class ValidationResultYamlHandler
    {
        /// <summary>
        /// Indicates whether outstanding differences were detected or not
        /// </summary>
        public bool DifferencesDetected { get; set; }

        /// <summary>
        /// Metadata for validation reports.
        /// </summary>
        public MetaData MetaData { get; set; }

        /// <summary>
        /// Validation data
        /// </summary>
        public Dictionary<string, List<ValidationReportProperties>> Software { get; set; } = new Dictionary<string, List<ValidationReportProperties>>();
    }
}

using System.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;

namespace torneTec.SetupGen.DeploymentToolSet.Core
{
    /// <summary>
    /// Collects patch description data
    /// </summary>
    public class PatchDescriptionDataCollector : IPatchDescriptionDataCollector
    {
        /// <summary>
        /// Provides methods for logging messages.
        /// </summary>
        private readonly IMessageLogger _logger;

        /// <summary>
        /// Provides methods for handling with data in xml files.
        /// </summary>
        private readonly DataCollector _dataCollector;

        /// <summary>
        /// Initializes a new instance of the PatchDescriptionDataCollector class
        /// </summary>
        public PatchDescriptionDataCollector(IMessageLogger logger)
        {
            _logger = logger;
            // Builds its own DataCollector on the same logger rather than taking one injected like
            // the other collectors.
            _dataCollector = new DataCollector(logger);
        }

        /// <summary>
        /// Collects patch information from Patch description xml.
        /// </summary>
        /// <param name="patchDescXml">Patch description xml file.</param>
        /// <returns>Patch data</returns>
        public Patch CollectPatchInfo(string patchDescXml)
        {
            return _dataCollector.GetPatchDescription(patchDescXml);
        }
    }
}

using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{

    /// <summary>
    /// Representation of a host configuration model containing all platforms belonging to a host configuration.
    /// </summary>
    public interface IHostConfigurationModel
    {
        /// <summary>
        /// Counter of platform configurations
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Exposes the xml model.
        /// </summary>
        XDocument Model { get; }

        /// <summary>
        /// Adds all platforms to the data model.
        /// </summary>
        /// <param name="stream">The stream containing the platform configurations.</param>
        /// <param name="handleDuplicateItem">An optional handler to handle occurring conflicts between already existing
        /// platform configurations and new platform configurations.</param>
        void AddPlatformConfigurations(StreamReader stream, DuplicateItemHandler<XElement, XElement> handleDuplicateItem);

        /// <summary>
        /// Adds all platforms to the data model.
        /// </summary>
        /// <param name="xmlFileName">The xml file with platform configurations.</param>
        /// <param name="handleDuplicateItem">An optional handler to handle occurring conflicts between already existing
        /// platform configurations and new platform configurations.</param>
        void AddPlatformConfigurations(string xmlFileName, DuplicateItemHandler<XElement, XElement> handleDuplicateItem);

        /// <summary>
        /// Adds all platforms to the data model.
        /// </summary>
        /// <param name="xElement">The xml platform element.</param>
        /// <param name="handleDuplicateItem">An optional handler to handle occurring conflicts between already existing
        /// platform configurations and new platform configurations.</param>
        void AddPlatformConfigurations(XElement xElement, DuplicateItemHandler<XElement, XElement> handleDuplicateItem);

        /// <summary>
        /// Dump model.
        /// </summary>
        void ClearModel();

        /// <summary>
        /// Removes the platform with the name from the model, if the name exists.
        /// </summary>
        /// <param name="platformName">The platform name.</param>
        void DeletePlatformConfiguration(string platformName);

        /// <summary>
        /// Get the platform by name.
        /// </summary>
        /// <param name="platformName">The platform name.</param>
        /// <returns>The Xml Element representing the platform configuration, null if not exist.</returns>
        XElement GetPlatformByName(string platformName);

        /// <summary>
        /// Returns an <see cref="IEnumerable{XElement}"/> that contains the platform configuration
        /// elements that match the filter when specified otherwise all.
        /// </summary>
        /// <param name="filter">A filter of platform configuration names to match, if no filter is specified all will be matched.</param>
        /// <returns>The filtered platform configuration elements.</returns>
        IEnumerable<XElement> GetPlatforms(IEnumerable<string> filter);
    }
}

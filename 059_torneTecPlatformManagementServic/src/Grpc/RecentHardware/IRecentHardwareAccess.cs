using System.Collections.Generic;
using System.IO;
using torneTec.PlatformManagement.Service.Grpc;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Defines an access to the recent hardware.
    /// </summary>
    public interface IRecentHardwareAccess
    {
        /// <summary>
        /// Adds an enumeration of platform register infos to recent hardware items.
        /// </summary>
        /// <param name="registerInfos">The platform register info.</param>
        void AddItems(IEnumerable<PlatformRegistrationInfo> registerInfos);

        /// <summary>
        /// Deserializes a host configuration model from a stream into the model.
        /// </summary>
        /// <param name="stream">The stream where the content was read from.</param>
        void Deserialize(StreamReader stream);

        /// <summary>
        /// Gets an enumeration of platform register infos from recent hardware items.
        /// </summary>
        /// <param name="platformTypeFilter">A filter of platform type names to match, if no filter is specified all will be matched.</param>
        /// <param name="includePeripherals">Flag to indicate that peripheral management units shall be included or not.</param>
        /// <returns>All platform register infos that match the given type name filter.</returns>
        IEnumerable<PlatformRegistrationInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals);

        /// <summary>
        /// Removes an enumeration of platform register infos from recent hardware items.
        /// </summary>
        /// <param name="registerInfos">The platform register infos.</param>
        void RemoveItems(IEnumerable<PlatformRegistrationInfo> registerInfos);

        /// <summary>
        /// Serializes the host configuration model to the given stream.
        /// </summary>
        /// <param name="stream">The destination stream.</param>
        void Serialze(StreamWriter stream);

        /// <summary>
        /// Updates an enumeration of platform register infos in recent hardware items.
        /// </summary>
        /// <param name="registerInfos">The platform register infos.</param>
        void UpdateItems(IEnumerable<PlatformRegistrationInfo> registerInfos);
    }
}

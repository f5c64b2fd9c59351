using System;
using System.Collections.Generic;

namespace torneTec.PlatformManagement.Service.Grpc.RecentHardware
{
    /// <summary>
    /// Manages and provides the recent hardware collection.
    /// </summary>
    public interface IManageRecentHardware : IDisposable
    {
        /// <summary>
        /// A delegate to check if the recent hardware information can be written back.
        /// </summary>
        Func<string, bool> CanUpdate { get; set; }

        /// <summary>
        /// Gets the full path of the active host configuration from the configuration.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Gets an enumeration of host configuration readers which are able to open found host configurations.
        /// </summary>
        IEnumerable<IHostConfigurationReader> Reader { get; }

        /// <summary>
        /// Gets an instance to the recent hardware.
        /// </summary>
        IRecentHardware RecentHardware { get; }

        /// <summary>
        /// Initializes the recent hardware.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Reloads the recent hardware.
        /// </summary>
        void Refresh();

        /// <summary>
        /// Updates the recent hardware.
        /// </summary>
        /// <returns>True <see cref="IHostConfigurationWriter"/> could be successful write changes back to the file, otherwise false.</returns>
        bool Update();
    }
}

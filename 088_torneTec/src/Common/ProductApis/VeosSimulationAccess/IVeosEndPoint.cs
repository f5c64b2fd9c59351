using System;
using System.Net;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Provides information about a machine on which a simulator is running.
    /// </summary>
    public interface IVeosEndPoint
    {
        /// <summary>
        /// Gets the host name of the machine on which the simulator is running.
        /// </summary>
        string HostName { get; }

        /// <summary>
        /// Gets the path to the installation of the simulator on the machine.
        /// </summary>
        string InstallationPath { get; }

        /// <summary>
        /// Gets the IP address of the machine on which the simulator is running.
        /// </summary>
        IPAddress IpAddress { get; }

        /// <summary>
        /// Gets a value indicating whether the simulator is running on a local machine.
        /// </summary>
        bool IsLocal { get; }

        /// <summary>
        /// Gets the version of the simulator running on the machine.
        /// </summary>
        Version Version { get; }
    }
}

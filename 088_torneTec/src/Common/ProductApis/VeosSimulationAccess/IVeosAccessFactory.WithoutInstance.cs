using System;
using System.Net;
using torneTec.Common.ProductApis.VeosSimulationAccess.Messages;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Provides methods to create <see cref="IVeosAccess"/> objects.
    /// </summary>
    public interface IVeosAccessFactory
    {
        /// <summary>
        /// Occurs when a message was sent.
        /// </summary>
        event EventHandler<MessageEventArgs> Message;

        /// <summary>
        /// Gets the current VEOS version of the torneTec.Common.ProductApis.VeosSimulationAccess assembly.
        /// </summary>
        Version CurrentVersion { get; }

        /// <summary>
        /// Gets or sets the minimal severity of messages.
        /// </summary>
        Severity MinimalSeverity { get; set; }

        /// <summary>
        /// Creates an new <see cref="IVeosAccess"/> instance using the specified IP address.
        /// </summary>
        /// <remarks>
        /// The VEOS version of the API library is used.
        /// </remarks>
        /// <param name="ipAddress">The IP of the machine where the VEOS simulator is installed.</param>
        IVeosAccess CreateVeosAccess(IPAddress ipAddress);

        /// <summary>
        /// Creates an new <see cref="IVeosAccess"/> instance using the specified IP address and a specific VEOS version.
        /// </summary>
        /// <param name="ipAddress">The IP of the machine where the VEOS simulator is installed.</param>
        /// <param name="veosVersion">The VEOS version that is installed on the machine.</param>
        IVeosAccess CreateVeosAccess(IPAddress ipAddress, Version veosVersion);

        /// <summary>
        /// Finds a VEOS simulator using the specified IP address.
        /// </summary>
        /// <remarks>
        /// The VEOS version of the API library is used.
        /// </remarks>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress);

        /// <summary>
        /// Finds a VEOS simulator using the specified IP address and a specific VEOS version.
        /// </summary>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="veosVersion">The VEOS version that is installed on the machine.</param>
        IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion);

        /// <summary>
        /// Finds a VEOS simulator using the specified IP address and options.
        /// </summary>
        /// <remarks>
        /// The VEOS version of the API library is used.
        /// </remarks>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="callOptions">Provides additional options that can be used by the client.</param>
        IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, CallOptions callOptions);

        /// <summary>
        /// Finds a VEOS simulator using the specified IP address and VEOS version with additional options.
        /// </summary>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="veosVersion">The VEOS version that is installed on the machine.</param>
        /// <param name="callOptions">Provides additional options that can be used by the client.</param>
        IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion, CallOptions callOptions);

        /// <summary>
        /// Scans for VEOS simulators.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The VEOS version of the API library is used.
        /// </para>
        /// <para>
        /// All simulators that are found in the network are reported.
        /// </para>
        /// </remarks>
        IScanResult ScanForVeosEndPoints();

        /// <summary>
        /// Scans for VEOS simulators with the specified required version.
        /// </summary>
        /// <remarks>
        /// All simulators version compatible with the requested version that are found in the
        /// network are reported.
        /// </remarks>
        /// <param name="veosVersion">The required VEOS version.</param>
        IScanResult ScanForVeosEndPoints(Version veosVersion);

        /// <summary>
        /// Scans for VEOS simulators with the specified call options.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The VEOS version of the API library is used.
        /// </para>
        /// <para>
        /// All simulators that are found in the network are reported.
        /// </para>
        /// </remarks>
        /// <param name="callOptions">Provides additional options that can be used by the client.</param>
        IScanResult ScanForVeosEndPoints(CallOptions callOptions);

        /// <summary>
        /// Scans for VEOS simulators with the specified required version and call options.
        /// </summary>
        /// <remarks>
        /// All simulators version compatible with the requested version that are found in the
        /// network are reported.
        /// </remarks>
        /// <param name="veosVersion">The required VEOS version.</param>
        /// <param name="callOptions">Provides additional options that can be used by the client.</param>
        IScanResult ScanForVeosEndPoints(Version veosVersion, CallOptions callOptions);

        /// <summary>
        /// Shuts a VEOS simulator down.
        /// </summary>
        /// <remarks>
        /// The VEOS version of the API library is used.
        /// </remarks>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        void Shutdown(IPAddress ipAddress);

        /// <summary>
        /// Shuts a VEOS simulator down using the IP address and a specific VEOS version.
        /// </summary>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="veosVersion">The VEOS version that is installed on the machine.</param>
        void Shutdown(IPAddress ipAddress, Version veosVersion);

        /// <summary>
        /// Shuts a VEOS simulator down using the IP address including options.
        /// </summary>
        /// <remarks>
        /// The VEOS version of the API library is used.
        /// </remarks>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="callOptions">Provides additional parameters that can be used by the client.</param>
        void Shutdown(IPAddress ipAddress, CallOptions callOptions);

        /// <summary>
        /// Shuts a VEOS simulator down using the IP address including VEOS version and options.
        /// </summary>
        /// <param name="ipAddress">The IP of the machine where the simulator is installed.</param>
        /// <param name="veosVersion">The VEOS version that is installed on the machine.</param>
        /// <param name="callOptions">Provides additional parameters that can be used by the client.</param>
        void Shutdown(IPAddress ipAddress, Version veosVersion, CallOptions callOptions);
    }
}

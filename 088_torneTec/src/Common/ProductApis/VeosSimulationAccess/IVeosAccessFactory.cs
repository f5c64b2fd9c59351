using System.Net;

namespace torneTec.Common.ProductApis.VeosSimulationAccess;

/// <summary>
/// The VEOS Access factory.
/// Entry point to create or find VEOS endpoints on the network.
/// It's a singleton.
/// </summary>
public interface IVeosAccessFactory
{
    /// <summary>
    /// Occurs when a \ref VeosSimulationAccess.Messages.Types.TraceMessage, \ref VeosSimulationAccess.Messages.Types.InfoMessage, \ref VeosSimulationAccess.Messages.Types.WarningMessage or \ref VeosSimulationAccess.Messages.Types.ErrorMessage is sent.
    /// The following events lead to messages:
    /// <list type="bullet">
	/// <item><term>\ref VeosSimulationAccess.ISimulationAccess.Core</term></item>
    /// <item><term>\ref VeosSimulationAccess.ISimulationAccess.LifeCycle</term></item>
    /// <item><term>\ref VeosSimulationAccess.ISimulationAccess.Message</term></item>
    /// <item><term>\ref VeosSimulationAccess.ISimulationAccess.Step</term></item>
    /// <item><term>\ref VeosSimulationAccess.ISimulationAccess.SubscribedChange</term></item>
    /// <item><term>\ref VeosSimulationAccess.IScanResult.EndPoints</term></item>
    /// <item><term>\ref VeosSimulationAccess.IVeosAccessFactory.Message</term></item>
    /// <item><term>\ref VeosSimulationAccess.IVeosEndPoint.DataAccess</term></item>
    /// <item><term>\ref VeosSimulationAccess.IVeosEndPoint.OnChange</term></item>
    /// <item><term></term>\ref VeosSimulationAccess.IVeosEndPoint.Reset</item>
    /// </list>
    /// </summary>
    public event EventHandler<Messages.MessageEventArgs>? Message;

    /// <summary>
    /// Gets the singleton instance of the \ref VeosSimulationAccess.IVeosAccessFactory interface.
    /// </summary>
    public static IVeosAccessFactory Instance => VeosAccessFactory.Instance;

    /// <summary>
    /// Defines the minimal severity type that should be sent via the \ref VeosSimulationAccess.IVeosAccessFactory.Message event.
    /// Allowed values are: <c>Info</c>, <c>Warning</c> and <c>Error</c>. By default <c>Info</c>, <c>Warning</c> and <c>Error</c> messages are sent.
    /// </summary>
    public Messages.Severity MinimalSeverity { get; set; }

    /// <summary>
    /// Gets VEOS version this factory is for.
    /// Since VEOS 2.2.0 this will always be 2.2.0.
    /// 2.2.0 was the first VEOS version with this interface.
    /// </summary>
    public Version CurrentVersion { get; }

    /// <summary>
    /// Creates a \ref VeosSimulationAccess.IVeosAccess instance for a VEOS endpoint in the network.
    /// Creating such an instance will not send an immediate request to VEOS.
    /// The interface itself offers methods requesting VEOS and starting a simulation.
    /// The VEOS endpoint is specified by its IP address.
    /// The current VEOS version (\ref VeosSimulationAccess.IVeosAccessFactory.CurrentVersion) is used for communication setup.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <returns>The \ref VeosSimulationAccess.IVeosAccess instance for the VEOS endpoint.</returns>
    public IVeosAccess CreateVeosAccess(IPAddress ipAddress);

    /// <summary>
    /// Identical to the <em>CreateVeosAccess(System.Net.IPAddress)</em>.
    /// This method is scheduled for removal.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <returns>The \ref VeosSimulationAccess.IVeosAccess instance for the VEOS endpoint.</returns>
    public IVeosAccess CreateVeosAccess(IPAddress ipAddress, Version veosVersion);

    /// <summary>
    /// Finds exactly one VEOS endpoint for the given IP address.
    /// If no VEOS was found an exception will be thrown.
    /// The current VEOS version (\ref VeosSimulationAccess.IVeosAccessFactory.CurrentVersion) is used for finding.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <returns>The found \ref VeosSimulationAccess.IVeosEndPoint instance.</returns>
    /// <exception cref="VeosSimulationAccess.Exceptions.VeosAccessException">If no VEOS was found.</exception>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress);

    /// <summary>
    /// Identical to the <em>FindVeosEndPoint(System.Net.IPAddress)</em>.
    /// This method is scheduled for removal.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <returns>The found \ref VeosSimulationAccess.IVeosEndPoint instance.</returns>
    /// <exception cref="VeosAccessException">If no VEOS was found.</exception>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion);

    /// <summary>
    /// Identical to the <em>FindVeosEndPoint(System.Net.IPAddress)</em>.
    /// It allows to specify comunication behaviours.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    /// <returns>The found \ref VeosSimulationAccess.IVeosEndPoint instance.</returns>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, CallOptions callOptions);

    /// <summary>
    /// Identical to the <em>FindVeosEndPoint(System.Net.IPAddress)</em>.
    /// It allows to specify the VEOS version and the target address.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <param name="veosVersion">Version of the VEOS endpoint.</param>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    /// <returns>The found \ref VeosSimulationAccess.IVeosEndPoint instance.</returns>
    public IVeosEndPoint FindVeosEndPoint(IPAddress ipAddress, Version veosVersion, CallOptions callOptions);

    /// <summary>
    /// Searches for all available VEOS endpoints.
    /// The current VEOS version (\ref VeosSimulationAccess.IVeosAccessFactory.CurrentVersion) is used for finding.
    /// </summary>
    /// <returns>The search result.</returns>
    public IScanResult ScanForVeosEndPoints();

    /// <summary>
    /// Searches for all available VEOS endpoints.
    /// </summary>
    /// <param name="veosVersion">Version of the VEOS endpoint.</param>
    /// <returns>The search result.</returns>
    public IScanResult ScanForVeosEndPoints(Version veosVersion);

    /// <summary>
    /// Searches for all available VEOS endpoints.
    /// It allows to specify comunication behaviours.
    /// </summary>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    /// <returns>The search result.</returns>
    public IScanResult ScanForVeosEndPoints(CallOptions callOptions);

    /// <summary>
    /// Searches for all available VEOS endpoints.
    /// It allows to specify the VEOS version and comunication behaviours.
    /// </summary>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    /// <param name="veosVersion">Version of the VEOS endpoint.</param>
    /// <returns>The search result.</returns>
    public IScanResult ScanForVeosEndPoints(Version veosVersion, CallOptions callOptions);

    /// <summary>
    /// Sends a shutdown request to a VEOS endpoint.
    /// The current VEOS version (\ref VeosSimulationAccess.IVeosAccessFactory.CurrentVersion) is used for shutdown.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    public void Shutdown(IPAddress ipAddress);

    /// <summary>
    /// Identical to the <em>Shutdown(System.Net.IPAddress)</em>.
    /// This method is scheduled for removal.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <param name="veosVersion">Version of the VEOS endpoint.</param>
    public void Shutdown(IPAddress ipAddress, Version veosVersion);

    /// <summary>
    /// Identical to the <em>Shutdown(System.Net.IPAddress)</em>.
    /// It allows to specify comunication behaviours.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    public void Shutdown(IPAddress ipAddress, CallOptions callOptions);

    /// <summary>
    /// Identical to the <em>Shutdown(System.Net.IPAddress)</em>.
    /// It allows to specify the VEOS version and comunication behaviours.
    /// </summary>
    /// <param name="ipAddress">IP address of the VEOS endpoint.</param>
    /// <param name="veosVersion">Version of the VEOS endpoint.</param>
    /// <param name="callOptions">Delegate for setup additional settings for the communication.</param>
    public void Shutdown(IPAddress ipAddress, Version veosVersion, CallOptions callOptions);
}

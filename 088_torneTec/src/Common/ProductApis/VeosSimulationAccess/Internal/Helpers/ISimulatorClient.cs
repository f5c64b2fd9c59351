using System;
using System.Threading.Tasks;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers
{
    /// <summary>
    /// One client per simulator connection. Call Connect or ConnectAsync before the other members,
    /// which act on that connection. Dispose releases the connection.
    /// </summary>
    internal interface ISimulatorClient : IDisposable
    {
        /// <summary>
        /// Connect
        /// </summary>
        /// <param name="callOptions">provides additional parameters that can be used by the client.</param>
        /// <returns>current simulator state</returns>
        InternalConnectResult Connect(ConnectSettings settings, InternalCallOptions callOptions);

        Task<InternalConnectResult> ConnectAsync(ConnectSettings settings, InternalCallOptions callOptions);

        void Disconnect(InternalCallOptions callOptions);

        /// <summary>
        /// Get information about the simulator to which the client is connected.
        /// </summary>
        /// <param name="callOptions">provides additional parameters that can be used by the client.</param>
        Task<VeosEndPoint> GetInfoAsync(InternalCallOptions callOptions);

        /// <summary>
        /// Shuts the simulator down.
        /// </summary>
        /// <param name="callOptions">provides additional parameters that can be used by the client.</param>
        Task ShutdownAsync(InternalCallOptions callOptions);

        /// <summary>
        /// PreloadAsync
        /// </summary>
        /// <returns>IExecutableApplication</returns>
        Task<IExecutableApplication> PreLoadAsync(string osaFilePath, InternalCallOptions callOptions);

        /// <summary>
        /// Load returns nothing, unlike the other state changes, so its outcome can only be read
        /// back through GetState.
        /// </summary>
        void Load(InternalCallOptions callOptions);

        /// <summary>
        /// Unload, Start, Pause, Step and Stop each return a StateChangeResult describing the state
        /// transition.
        /// </summary>
        StateChangeResult Unload(InternalCallOptions callOptions);

        StateChangeResult Start(InternalCallOptions callOptions);

        StateChangeResult Pause(InternalCallOptions callOptions);

        StateChangeResult Step(InternalCallOptions callOptions);

        StateChangeResult Stop(InternalCallOptions callOptions);

        SimulationState GetState(InternalCallOptions callOptions);

        /// <summary>
        /// Each setter returns a SetSimulationSettingResult, so a rejected setting shows up in the
        /// result value instead of as an exception from this signature.
        /// </summary>
        SetSimulationSettingResult SetRealTimeFactor(Factor realTimeFactor, InternalCallOptions callOptions);

        SetSimulationSettingResult SetBusLog(bool busLog, InternalCallOptions callOptions);

        SetSimulationSettingResult SetSimLog(bool simLog, InternalCallOptions callOptions);

        SetSimulationSettingResult SetXcpLog(bool xcpLog, InternalCallOptions callOptions);

        SetSimulationSettingResult SetEventTrace(bool eventTrace, InternalCallOptions callOptions);

        /// <summary>
        /// Pause, step and stop times are given as SimulationTime.
        /// </summary>
        SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime, InternalCallOptions callOptions);

        SetSimulationSettingResult SetStepTime(SimulationTime stepTime, InternalCallOptions callOptions);

        SetSimulationSettingResult SetStopTime(SimulationTime stopTime, InternalCallOptions callOptions);
    }
}

using System.Collections.Generic;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

namespace torneTec.Common.ProductApis.VeosSimulationAccess
{
    /// <summary>
    /// Result of a connection attempt to a simulator.
    /// </summary>
    public interface IConnectResult
    {
        /// <summary>
        /// Gets information of the connected simulator.
        /// </summary>
        IVeosEndPoint EndPoint { get; }

        /// <summary>
        /// Gets the executable application that is currently loaded into the simulator.
        /// </summary>
        /// <remarks>
        /// May be <c>null</c>, if no application is loaded.
        /// </remarks>
        IExecutableApplication ExecutableApplication { get; }

        /// <summary>
        /// Gets a list of additional files offered by an application.
        /// </summary>
        /// <remarks>
        /// May be empty, but not <c>null</c>.
        /// </remarks>
        IReadOnlyList<IFile> Files { get; }

        /// <summary>
        /// Gets the current simulation state.
        /// </summary>
        SimulationState State { get; }

        /// <summary>
        /// Gets the total elapsed real-time since <see cref="State"/> changed from <see cref="SimulationState.Unloaded"/> to <see cref="SimulationState.Running"/> or <see cref="SimulationState.Stopped"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// If <see cref="State"/> is <see cref="SimulationState.Paused"/>, <see cref="SimulationState.PreLoaded"/>, or <see cref="SimulationState.Unloaded"/>, <see cref="System.TimeSpan.Zero"/> is returned.
        /// </para>
        /// <para>
        /// In the event that a simulation is paused or stopped and then continued or restarted while the machine on which the VEOS process is running is sleeping or hibernating,
        /// the time the machine was sleeping or hibernating is not included in the accumulated real-time total.
        /// </para>
        /// </remarks>
        /// <seealso cref="State"/>
        System.TimeSpan ElapsedRealTimeSinceSimulationStart { get; }
    }
}

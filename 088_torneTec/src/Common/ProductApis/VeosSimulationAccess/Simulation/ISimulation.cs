/*
 * Describes a loadable simulation as a set of paired lifecycle events and commands, with its
 * settings reached through SimulationSettings. Each command comes in two overloads, one of which
 * also takes CallOptions.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// An instance of this interface represents the Simulation loadable into VEOS simulator instance.
/// </summary>
public interface ISimulation
{
    /// <summary>
    /// Sixteen transitions are each declared as an -ing and -ed pair, matching the sixteen members
    /// of the SimulationEvent enum.
    /// </summary>
    event EventHandler<SimulationStateEventArgs> Continued;
    event EventHandler<SimulationStateEventArgs> Continuing;
    event EventHandler<SimulationStateEventArgs> Loaded;
    event EventHandler<SimulationStateEventArgs> Loading;
    event EventHandler<SimulationStateEventArgs> Paused;
    event EventHandler<SimulationStateEventArgs> Pausing;
    /// <summary>
    /// The pre-load pair uses its own argument types instead of SimulationStateEventArgs.
    /// </summary>
    event EventHandler<PreLoadedEventArgs> PreLoaded;
    event EventHandler<PreLoadingEventArgs> PreLoading;
    event EventHandler<SimulationStateEventArgs> Started;
    event EventHandler<SimulationStateEventArgs> Starting;
    event EventHandler<SimulationStateEventArgs> Stopped;
    event EventHandler<SimulationStateEventArgs> Stopping;
    event EventHandler<SimulationStateEventArgs> Terminated;
    event EventHandler<SimulationStateEventArgs> Terminating;
    event EventHandler<SimulationStateEventArgs> Unloaded;
    event EventHandler<SimulationStateEventArgs> Unloading;

    /// <summary>
    /// StateChanged is declared apart from the paired events and shares their
    /// SimulationStateEventArgs argument type.
    /// </summary>
    event EventHandler<SimulationStateEventArgs> StateChanged;

    ISimulationSettings SimulationSettings { get; }

    bool IsOsaFileLoaded(string osaFilePath);
    /// <summary>
    /// PreLoad takes the same kind of OSA file path as IsOsaFileLoaded and returns an
    /// IExecutableApplication, while Load takes no path and returns nothing.
    /// </summary>
    IExecutableApplication PreLoad(string osaFilePath);
    IExecutableApplication PreLoad(string osaFilePath, CallOptions callOptions);
    void Load();
    void Load(CallOptions callOptions);
    /// <summary>
    /// Unlike Load, the remaining commands report their outcome as a StateChangeResult.
    /// </summary>
    StateChangeResult Unload();
    StateChangeResult Unload(CallOptions callOptions);
    StateChangeResult Start();
    StateChangeResult Start(CallOptions callOptions);
    StateChangeResult Pause();
    StateChangeResult Pause(CallOptions callOptions);
    StateChangeResult Step();
    StateChangeResult Step(CallOptions callOptions);
    StateChangeResult Stop();
    StateChangeResult Stop(CallOptions callOptions);
}

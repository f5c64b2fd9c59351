/*
 * Exposes the simulation settings as read-only properties, which change only through Set methods
 * that each return a SetSimulationSettingResult. SimulationSettingChanged is declared for
 * observing those settings. Every setter has a second overload that also takes CallOptions.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;

/// <summary>
/// An instance of this interface provides properties each representing a <see cref="ISimulation"/> setting.
/// </summary>
public interface ISimulationSettings
{
    /// <summary>
    /// Its argument type is SimulationSettingEventArgs, and the SimulationSetting enum lists the
    /// eight settable values, which leave out CurrentTime.
    /// </summary>
    event EventHandler<SimulationSettingEventArgs> SimulationSettingChanged;

    Factor AccelerationFactor { get; }
    /// <summary>
    /// CurrentTime has no setter here, unlike PauseTime, StepTime and StopTime.
    /// </summary>
    SimulationTime CurrentTime { get; }
    bool IsBusLoggingEnabled { get; }
    bool IsSimulationLoggingEnabled { get; }
    bool IsXcpLoggingEnabled { get; }
    bool IsEventTracingEnabled { get; }
    SimulationTime PauseTime { get; }
    SimulationTime StepTime { get; }
    SimulationTime StopTime { get; }

    /// <summary>
    /// GetState returns a SimulationState, which besides the settled states also holds Unknown and
    /// transitional values such as Loading and Pausing.
    /// </summary>
    SimulationState GetState();
    SimulationState GetState(CallOptions callOptions);
    /// <summary>
    /// Setters mirror the properties one to one, so a property X pairs with SetX, and the boolean
    /// flags take their new value directly.
    /// </summary>
    SetSimulationSettingResult SetAccelerationFactor(Factor accelerationFactor);
    SetSimulationSettingResult SetAccelerationFactor(Factor accelerationFactor, CallOptions callOptions);
    SetSimulationSettingResult SetIsBusLoggingEnabled(bool isBusLoggingEnabled);
    SetSimulationSettingResult SetIsBusLoggingEnabled(bool isBusLoggingEnabled, CallOptions callOptions);
    SetSimulationSettingResult SetIsSimulationLoggingEnabled(bool isSimulationLoggingEnabled);
    SetSimulationSettingResult SetIsSimulationLoggingEnabled(bool isSimulationLoggingEnabled, CallOptions callOptions);
    SetSimulationSettingResult SetIsXcpLoggingEnabled(bool isXcpLoggingEnabled);
    SetSimulationSettingResult SetIsXcpLoggingEnabled(bool isXcpLoggingEnabled, CallOptions callOptions);
    SetSimulationSettingResult SetIsEventTracingEnabled(bool isEventTracingEnabled);
    SetSimulationSettingResult SetIsEventTracingEnabled(bool isEventTracingEnabled, CallOptions callOptions);
    SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime);
    SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime, CallOptions callOptions);
    SetSimulationSettingResult SetStepTime(SimulationTime stepTime);
    SetSimulationSettingResult SetStepTime(SimulationTime stepTime, CallOptions callOptions);
    SetSimulationSettingResult SetStopTime(SimulationTime stopTime);
    SetSimulationSettingResult SetStopTime(SimulationTime stopTime, CallOptions callOptions);
}

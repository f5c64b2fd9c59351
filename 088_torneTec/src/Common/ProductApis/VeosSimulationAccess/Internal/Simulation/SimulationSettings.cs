/*
 * Keeps a local copy of one simulator endpoint's settings and state, and forwards setting changes
 * to that simulator. Each public setter hands GuardedCommand an internal worker, the value, a
 * description text and the command timeout from ConfigurationWrapper. The worker calls the
 * matching SimulatorClient method and then stores the value locally. OnConnect fills every cached
 * value from the connect result, OnDisconnect resets state and time, and the On...Changed handlers
 * store pushed values and raise SimulationSettingChanged through SendEvent. Reads made between
 * construction and OnConnect return default values.
 */
using System;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;
using static torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Guard;
using static torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers.Utilities;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation;

internal sealed class SimulationSettings : ISimulationSettings
{
    /// <summary>
    /// _endPoint supplies the IP address passed with every command and event, and the text for
    /// ToString; _connector provides the SimulatorClient used for each remote call.
    /// </summary>
    private readonly IVeosEndPoint _endPoint;
    private readonly Connector _connector;

    public SimulationSettings(IVeosEndPoint veosEndPoint, Connector connector)
    {
        _endPoint = veosEndPoint;
        _connector = connector;
    }

    /// <summary>
    /// Subscriptions are forwarded to the private event below, and each add or remove is reported
    /// through LogEventAttached or LogEventDetached with the public event name.
    /// </summary>
    public event EventHandler<SimulationSettingEventArgs>? SimulationSettingChanged
    {
        add
        {
            SimulationSettingChangedInternal += value;
            LogEventAttached(nameof(SimulationSettingChanged));
        }
        remove
        {
            SimulationSettingChangedInternal -= value;
            LogEventDetached(nameof(SimulationSettingChanged));
        }
    }

    /// <summary>
    /// Backing event raised by OnSimulationSettingChangedInternal; it is kept private so outside
    /// code subscribes only through the accessors above.
    /// </summary>
    private event EventHandler<SimulationSettingEventArgs>? SimulationSettingChangedInternal;

    /// <summary>
    /// Unlike the other values, CurrentState has a public setter, so code outside this class can
    /// overwrite it; GetState does not write to it.
    /// </summary>
    public SimulationState CurrentState { get; set; }

    /// <summary>
    /// Cached values stay at their defaults until OnConnect, then are updated by the setters after
    /// a client call returns and by the On...Changed handlers.
    /// </summary>
    public Factor AccelerationFactor { get; private set; }

    public SimulationTime CurrentTime { get; private set; }

    public bool IsBusLoggingEnabled { get; private set; }

    public bool IsSimulationLoggingEnabled { get; private set; }

    public bool IsXcpLoggingEnabled { get; private set; }

    public bool IsEventTracingEnabled { get; private set; }

    public SimulationTime PauseTime { get; private set; }

    public SimulationTime StepTime { get; private set; }

    public SimulationTime StopTime { get; private set; }

    /// <summary>
    /// Passing default CallOptions lets both overloads share one code path; every setter below uses
    /// the same pattern.
    /// </summary>
    public SimulationState GetState()
    {
        return GetState(default);
    }

    /// <summary>
    /// Queries the simulator through GuardedCommand instead of returning CurrentState. The method
    /// group reads _connector.SimulatorClient on each call, so a replaced client is picked up. The
    /// result is returned but not cached.
    /// </summary>
    public SimulationState GetState(CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            _connector.SimulatorClient.GetState,
            $"GetState(CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetAccelerationFactor(Factor accelerationFactor)
    {
        return SetAccelerationFactor(accelerationFactor, default);
    }

    /// <summary>
    /// GuardedCommand receives the caller's CallOptions, but the worker takes InternalCallOptions,
    /// so the conversion happens inside GuardedCommand. The interpolated text names the remote
    /// command SetRealTimeFactor, not this method's name.
    /// </summary>
    public SetSimulationSettingResult SetAccelerationFactor(Factor accelerationFactor, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetAccelerationFactorInternal,
            accelerationFactor,
            $"SetRealTimeFactor(AcceleratingFactor: {accelerationFactor}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetIsBusLoggingEnabled(bool isBusLoggingEnabled)
    {
        return SetIsBusLoggingEnabled(isBusLoggingEnabled, default);
    }

    public SetSimulationSettingResult SetIsBusLoggingEnabled(bool isBusLoggingEnabled, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetIsBusLoggingEnabledInternal,
            isBusLoggingEnabled,
            $"SetBusLog(IsBusLoggingEnabled: {isBusLoggingEnabled}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetIsSimulationLoggingEnabled(bool isSimulationLoggingEnabled)
    {
        return SetIsSimulationLoggingEnabled(isSimulationLoggingEnabled, default);
    }

    public SetSimulationSettingResult SetIsSimulationLoggingEnabled(
        bool isSimulationLoggingEnabled,
        CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetIsSimulationLoggingEnabledInternal,
            isSimulationLoggingEnabled,
            $"SetSimLog(IsSimulationLoggingEnabled: {isSimulationLoggingEnabled}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetIsXcpLoggingEnabled(bool isXcpLoggingEnabled)
    {
        return SetIsXcpLoggingEnabled(isXcpLoggingEnabled, default);
    }

    /// <summary>
    /// The text names SetXcpLog, the client method the worker calls.
    /// </summary>
    public SetSimulationSettingResult SetIsXcpLoggingEnabled(bool isXcpLoggingEnabled, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetIsXcpLoggingEnabledInternal,
            isXcpLoggingEnabled,
            $"SetXcpLog(IsXcpLoggingEnabled: {isXcpLoggingEnabled}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetIsEventTracingEnabled(bool isEventTracingEnabled)
    {
        return SetIsEventTracingEnabled(isEventTracingEnabled, default);
    }

    public SetSimulationSettingResult SetIsEventTracingEnabled(bool isEventTracingEnabled, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetIsEventTracingEnabledInternal,
            isEventTracingEnabled,
            $"SetEventTrace(IsEventTracingEnabled: {isEventTracingEnabled}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime)
    {
        return SetPauseTime(pauseTime, default);
    }

    /// <summary>
    /// The time value is passed through unchanged; nothing here checks its range or its order
    /// against StepTime or StopTime.
    /// </summary>
    public SetSimulationSettingResult SetPauseTime(SimulationTime pauseTime, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetPauseTimeInternal,
            pauseTime,
            $"SetPauseTime(PauseTime: {pauseTime}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetStepTime(SimulationTime stepTime)
    {
        return SetStepTime(stepTime, default);
    }

    /// <summary>
    /// StepTime is sent and cached as given; a zero or negative value is not rejected here.
    /// </summary>
    public SetSimulationSettingResult SetStepTime(SimulationTime stepTime, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetStepTimeInternal,
            stepTime,
            $"SetStepTime(StepTime: {stepTime}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public SetSimulationSettingResult SetStopTime(SimulationTime stopTime)
    {
        return SetStopTime(stopTime, default);
    }

    public SetSimulationSettingResult SetStopTime(SimulationTime stopTime, CallOptions callOptions)
    {
        return GuardedCommand(
            _endPoint.IpAddress,
            SetStopTimeInternal,
            stopTime,
            $"SetStopTime(StopTime: {stopTime}, CallOptions: ({callOptions}))",
            callOptions,
            ConfigurationWrapper.Instance.TimeoutForCommands);
    }

    public override string ToString()
    {
        // Uses the endpoint's own string form, so this text depends on IVeosEndPoint's ToString.
        return $"Simulation Settings instance for {_endPoint}";
    }

    /// <summary>
    /// Overwrites every cached value from one connect result, so after a reconnect the reads
    /// reflect the simulator rather than earlier local setter calls. No event is raised for these
    /// changes.
    /// </summary>
    public void OnConnect(InternalConnectResult internalConnectResult)
    {
        CurrentState = internalConnectResult.SimulationState;
        CurrentTime = internalConnectResult.CurrentTime;
        PauseTime = internalConnectResult.PauseTime;
        StepTime = internalConnectResult.StepTime;
        StopTime = internalConnectResult.StopTime;
        IsBusLoggingEnabled = internalConnectResult.IsBusLoggingEnabled;
        IsSimulationLoggingEnabled = internalConnectResult.IsSimulationLoggingEnabled;
        IsXcpLoggingEnabled = internalConnectResult.IsXcpLoggingEnabled;
        AccelerationFactor = internalConnectResult.AccelerationFactor;
        IsEventTracingEnabled = internalConnectResult.IsEventTracingEnabled;
    }

    /// <summary>
    /// Only state and time are reset; the pause, step and stop times, the factor and the logging
    /// flags keep their last values until the next OnConnect.
    /// </summary>
    public void OnDisconnect()
    {
        CurrentState = SimulationState.Unloaded;
        CurrentTime = SimulationTime.Zero;
    }

    /// <summary>
    /// Stores the pushed value before raising the event, so a handler that reads PauseTime sees the
    /// new value. SendEvent receives the raiser method, the arguments and the endpoint address.
    /// </summary>
    public void OnPauseTimeChanged(SimulationTime pauseTime)
    {
        PauseTime = pauseTime;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.PauseTime, pauseTime);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    public void OnStepTimeChanged(SimulationTime stepTime)
    {
        StepTime = stepTime;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.StepTime, stepTime);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    public void OnStopTimeChanged(SimulationTime stopTime)
    {
        StopTime = stopTime;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.StopTime, stopTime);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    /// <summary>
    /// Each handler below follows the same order: update the cache, build arguments that name the
    /// setting and carry the new value, then raise.
    /// </summary>
    public void OnAccelerationFactorChanged(Factor accelerationFactor)
    {
        AccelerationFactor = accelerationFactor;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.AccelerationFactor, accelerationFactor);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    public void OnBusLogChanged(bool busLog)
    {
        IsBusLoggingEnabled = busLog;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.IsBusLoggingEnabled, busLog);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    public void OnSimLogChanged(bool simLog)
    {
        IsSimulationLoggingEnabled = simLog;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.IsSimulationLoggingEnabled, simLog);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    /// <summary>
    /// The logging and trace handlers carry a bool in their arguments, while the time handlers
    /// carry a SimulationTime and the factor handler carries a Factor.
    /// </summary>
    public void OnXcpLogChanged(bool xcpLog)
    {
        IsXcpLoggingEnabled = xcpLog;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.IsXcpLoggingEnabled, xcpLog);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    public void OnEventTraceChanged(bool eventTrace)
    {
        IsEventTracingEnabled = eventTrace;
        SimulationSettingEventArgs eventArgs = new(SimulationSetting.IsEventTracingEnabled, eventTrace);
        SendEvent(OnSimulationSettingChangedInternal, eventArgs, _endPoint.IpAddress);
    }

    /// <summary>
    /// Simulation time updates only the cache and raises no SimulationSettingChanged event.
    /// </summary>
    public void OnSimulationTimeChanged(SimulationTime simulationTime)
    {
        CurrentTime = simulationTime;
    }

    /// <summary>
    /// Because of the null-conditional call, raising the event with no subscribers does nothing.
    /// </summary>
    private void OnSimulationSettingChangedInternal(SimulationSettingEventArgs args)
    {
        SimulationSettingChangedInternal?.Invoke(this, args);
    }

    /// <summary>
    /// Calls the client first and assigns the cache only after that call returns, whatever the
    /// returned result contains. If the call throws, AccelerationFactor keeps its old value. Unlike
    /// the On...Changed handlers, this path raises no SimulationSettingChanged event.
    /// </summary>
    private SetSimulationSettingResult SetAccelerationFactorInternal(
        Factor accelerationFactor,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetRealTimeFactor(
            accelerationFactor,
            callOptions);
        AccelerationFactor = accelerationFactor;
        return result;
    }

    /// <summary>
    /// Same order as above, remote call and then cache: IsBusLoggingEnabled changes only if
    /// SetBusLog returns.
    /// </summary>
    private SetSimulationSettingResult SetIsBusLoggingEnabledInternal(
        bool isBusLoggingEnabled,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetBusLog(isBusLoggingEnabled, callOptions);
        IsBusLoggingEnabled = isBusLoggingEnabled;
        return result;
    }

    private SetSimulationSettingResult SetIsSimulationLoggingEnabledInternal(
        bool isSimulationLoggingEnabled,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetSimLog(
            isSimulationLoggingEnabled,
            callOptions);
        IsSimulationLoggingEnabled = isSimulationLoggingEnabled;
        return result;
    }

    private SetSimulationSettingResult SetIsXcpLoggingEnabledInternal(
        bool isXcpLoggingEnabled,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetXcpLog(isXcpLoggingEnabled, callOptions);
        IsXcpLoggingEnabled = isXcpLoggingEnabled;
        return result;
    }

    private SetSimulationSettingResult SetIsEventTracingEnabledInternal(
        bool isEventTracingEnabled,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetEventTrace(
            isEventTracingEnabled,
            callOptions);
        IsEventTracingEnabled = isEventTracingEnabled;
        return result;
    }

    /// <summary>
    /// PauseTime is stored as passed, regardless of what the returned result reports.
    /// </summary>
    private SetSimulationSettingResult SetPauseTimeInternal(
        SimulationTime pauseTime,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetPauseTime(pauseTime, callOptions);
        PauseTime = pauseTime;
        return result;
    }

    private SetSimulationSettingResult SetStepTimeInternal(
        SimulationTime stepTime,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetStepTime(stepTime, callOptions);
        StepTime = stepTime;
        return result;
    }

    /// <summary>
    /// Like the other workers, this one does not inspect the result before updating StopTime.
    /// </summary>
    private SetSimulationSettingResult SetStopTimeInternal(
        SimulationTime stopTime,
        InternalCallOptions callOptions)
    {
        SetSimulationSettingResult result = _connector.SimulatorClient.SetStopTime(stopTime, callOptions);
        StopTime = stopTime;
        return result;
    }
}

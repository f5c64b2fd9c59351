using torneTec.Common.ProductApis.VeosSimulationAccess.Exceptions;
using torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Helpers;
using torneTec.Common.ProductApis.VeosSimulationAccess.Properties;
using torneTec.Common.ProductApis.VeosSimulationAccess.Simulation;
using System;
using System.IO;
using System.Security.Cryptography;
using Timeout = System.Threading.Timeout;

namespace torneTec.Common.ProductApis.VeosSimulationAccess.Internal.Simulation
{
    internal sealed class Simulation : ISimulation
    {
        private IVeosEndPoint veosEndPoint;

        private Connector connector;

        private readonly SimulationSettings simulationSettings;

        public Simulation(IVeosEndPoint veosEndPoint, Connector connector)
        {
            this.veosEndPoint = veosEndPoint;
            this.connector = connector;
            // The settings share the same endpoint and connector, and are updated by every state
            // notification through SetSimulationTimeAndState.
            this.simulationSettings = new SimulationSettings(this.veosEndPoint, this.connector);
        }

        /// <summary>
        /// Each public event wraps a private backing event only to log attach and detach. Adding or
        /// removing a handler behaves like a normal field-like event.
        /// </summary>
        public event EventHandler<SimulationStateEventArgs> Continued
        {
            add
            {
                ContinuedInternal += value;
                Utilities.LogEventAttached(nameof(Continued));
            }
            remove
            {
                ContinuedInternal -= value;
                Utilities.LogEventDetached(nameof(Continued));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Continuing
        {
            add
            {
                ContinuingInternal += value;
                Utilities.LogEventAttached(nameof(Continuing));
            }
            remove
            {
                ContinuingInternal -= value;
                Utilities.LogEventDetached(nameof(Continuing));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Loaded
        {
            add
            {
                LoadedInternal += value;
                Utilities.LogEventAttached(nameof(Loaded));
            }
            remove
            {
                LoadedInternal -= value;
                Utilities.LogEventDetached(nameof(Loaded));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Loading
        {
            add
            {
                LoadingInternal += value;
                Utilities.LogEventAttached(nameof(Loading));
            }
            remove
            {
                LoadingInternal -= value;
                Utilities.LogEventDetached(nameof(Loading));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Paused
        {
            add
            {
                PausedInternal += value;
                Utilities.LogEventAttached(nameof(Paused));
            }
            remove
            {
                PausedInternal -= value;
                Utilities.LogEventDetached(nameof(Paused));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Pausing
        {
            add
            {
                PausingInternal += value;
                Utilities.LogEventAttached(nameof(Pausing));
            }
            remove
            {
                PausingInternal -= value;
                Utilities.LogEventDetached(nameof(Pausing));
            }
        }

        public event EventHandler<PreLoadedEventArgs> PreLoaded
        {
            add
            {
                PreLoadedInternal += value;
                Utilities.LogEventAttached(nameof(PreLoaded));
            }
            remove
            {
                PreLoadedInternal -= value;
                Utilities.LogEventDetached(nameof(PreLoaded));
            }
        }

        public event EventHandler<PreLoadingEventArgs> PreLoading
        {
            add
            {
                PreLoadingInternal += value;
                Utilities.LogEventAttached(nameof(PreLoading));
            }
            remove
            {
                PreLoadingInternal -= value;
                Utilities.LogEventDetached(nameof(PreLoading));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Started
        {
            add
            {
                StartedInternal += value;
                Utilities.LogEventAttached(nameof(Started));
            }
            remove
            {
                StartedInternal -= value;
                Utilities.LogEventDetached(nameof(Started));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Starting
        {
            add
            {
                StartingInternal += value;
                Utilities.LogEventAttached(nameof(Starting));
            }
            remove
            {
                StartingInternal -= value;
                Utilities.LogEventDetached(nameof(Starting));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Stopped
        {
            add
            {
                StoppedInternal += value;
                Utilities.LogEventAttached(nameof(Stopped));
            }
            remove
            {
                StoppedInternal -= value;
                Utilities.LogEventDetached(nameof(Stopped));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Stopping
        {
            add
            {
                StoppingInternal += value;
                Utilities.LogEventAttached(nameof(Stopping));
            }
            remove
            {
                StoppingInternal -= value;
                Utilities.LogEventDetached(nameof(Stopping));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Terminated
        {
            add
            {
                TerminatedInternal += value;
                Utilities.LogEventAttached(nameof(Terminated));
            }
            remove
            {
                TerminatedInternal -= value;
                Utilities.LogEventDetached(nameof(Terminated));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Terminating
        {
            add
            {
                TerminatingInternal += value;
                Utilities.LogEventAttached(nameof(Terminating));
            }
            remove
            {
                TerminatingInternal -= value;
                Utilities.LogEventDetached(nameof(Terminating));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Unloaded
        {
            add
            {
                UnloadedInternal += value;
                Utilities.LogEventAttached(nameof(Unloaded));
            }
            remove
            {
                UnloadedInternal -= value;
                Utilities.LogEventDetached(nameof(Unloaded));
            }
        }

        public event EventHandler<SimulationStateEventArgs> Unloading
        {
            add
            {
                UnloadingInternal += value;
                Utilities.LogEventAttached(nameof(Unloading));
            }
            remove
            {
                UnloadingInternal -= value;
                Utilities.LogEventDetached(nameof(Unloading));
            }
        }

        public event EventHandler<SimulationStateEventArgs> StateChanged
        {
            add
            {
                StateChangedInternal += value;
                Utilities.LogEventAttached(nameof(StateChanged));
            }
            remove
            {
                StateChangedInternal -= value;
                Utilities.LogEventDetached(nameof(StateChanged));
            }
        }

        /// <summary>
        /// The backing events are private, so only the OnXxxInternal dispatchers below raise them.
        /// </summary>
        private event EventHandler<SimulationStateEventArgs> ContinuedInternal;

        private event EventHandler<SimulationStateEventArgs> ContinuingInternal;

        private event EventHandler<SimulationStateEventArgs> LoadedInternal;

        private event EventHandler<SimulationStateEventArgs> LoadingInternal;

        private event EventHandler<SimulationStateEventArgs> PausedInternal;

        private event EventHandler<SimulationStateEventArgs> PausingInternal;

        private event EventHandler<PreLoadedEventArgs> PreLoadedInternal;

        private event EventHandler<PreLoadingEventArgs> PreLoadingInternal;

        private event EventHandler<SimulationStateEventArgs> StartedInternal;

        private event EventHandler<SimulationStateEventArgs> StartingInternal;

        private event EventHandler<SimulationStateEventArgs> StoppedInternal;

        private event EventHandler<SimulationStateEventArgs> StoppingInternal;

        private event EventHandler<SimulationStateEventArgs> TerminatedInternal;

        private event EventHandler<SimulationStateEventArgs> TerminatingInternal;

        private event EventHandler<SimulationStateEventArgs> UnloadedInternal;

        private event EventHandler<SimulationStateEventArgs> UnloadingInternal;

        private event EventHandler<SimulationStateEventArgs> StateChangedInternal;

        /// <summary>
        /// Gets the executable application that was previously specified using
        /// <see cref="Load()"/> or <see cref="PreLoad(string)"/>.
        /// </summary>
        public IExecutableApplication ExecutableApplication { get; private set; }

        /// <summary>
        /// Gets the object that contains settings relating to the VEOS simulation.
        /// </summary>
        public ISimulationSettings SimulationSettings
        {
            get { return simulationSettings; }
        }

        /// <summary>
        /// Queries whether the specified OSA file is currently loaded.
        /// </summary>
        /// <param name="osaFilePath">The path to the OSA file.</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="osaFilePath"/> is <see langword="null"/>, empty or contains only whitespace.
        /// </exception>
        /// <returns>
        /// Returns <see langword="true"/> if OSA file is loaded, otherwise returns <see langword="false"/>.
        /// </returns>
        public bool IsOsaFileLoaded(string osaFilePath)
        {
            // This query uses an infinite timeout and default call options, unlike the commands
            // below, which use the configured command timeout. Hashing a large local file can take
            // a while, and the result depends only on the cached ExecutableApplication, not on a
            // remote call.
            return Guard.GuardedCommand(veosEndPoint.IpAddress, IsOsaFileLoadedInternal, osaFilePath, $"{nameof(IsOsaFileLoaded)}(OsaFilePath: \"{osaFilePath}\")", default(CallOptions), Timeout.InfiniteTimeSpan);
        }

        /// <summary>
        /// Prepares simulation by loading the given OSA file to VEOS.
        /// </summary>
        /// <param name="osaFilePath">The path to the OSA file.</param>
        /// <exception cref="ArgumentException">
        /// <paramref name="osaFilePath"/> is <see langword="null"/>, empty or contains only whitespace.
        /// </exception>
        /// <exception cref="ModelLoadingException">
        /// OSA file could not be loaded.
        /// </exception>
        /// <returns>Returns the executable application retrieved from the OSA file.</returns>
        public IExecutableApplication PreLoad(string osaFilePath)
        {
            return PreLoad(osaFilePath, default(CallOptions));
        }

        /// <inheritdoc cref="PreLoad(string)"/>
        public IExecutableApplication PreLoad(string osaFilePath, CallOptions callOptions)
        {
            // Only the parameterless overloads pass default call options. Every command uses the
            // configured command timeout, which is read at call time, so configuration changes
            // apply to the next call.
            return Guard.GuardedCommand(veosEndPoint.IpAddress, PreLoadInternal, osaFilePath, $"{nameof(PreLoad)}(OsaFilePath: \"{osaFilePath}\", CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Prepares simulation by loading the previously added executable application to VEOS.
        /// </summary>
        /// <exception cref="InvalidOperationException">No executable application is available for simulation.</exception>
        /// <exception cref="ModelLoadingException">
        /// OSA file could not be loaded.
        /// </exception>
        public void Load()
        {
            Load(default(CallOptions));
        }

        /// <inheritdoc cref="Load()"/>
        public void Load(CallOptions callOptions)
        {
            // Load sends no file. It acts on whatever application the simulator already holds from
            // an earlier PreLoad.
            Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Load, $"{nameof(Load)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Unloads the OSA file.
        /// </summary>
        /// <returns>Returns if the OSA file was previously loaded or not. </returns>
        /// <exception cref="Exceptions.ModelUnloadingException">
        /// OSA file could not be unloaded.
        /// </exception>
        public StateChangeResult Unload()
        {
            return Unload(default(CallOptions));
        }

        /// <inheritdoc cref="Unload()"/>
        public StateChangeResult Unload(CallOptions callOptions)
        {
            return Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Unload, $"{nameof(Unload)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Starts simulation.
        /// </summary>
        /// <exception cref="VeosAccessRpcCommunicationException">
        /// The error <see cref="VeosAccessErrorCode.CannotContinueBatchSimulation"/> occurred.
        /// In this case the simulation mode is virtual time but not virtual time synchronized.
        /// Therefore the simulation cannot be continued using VEOS Access.
        /// </exception>
        /// <exception cref="SimulationException">
        /// The error <see cref="VeosAccessErrorCode.ModelNotLoaded"/> occurred.
        /// In this case no simulation is currently loaded.
        /// Call <see cref="Load()"/> or <see cref="PreLoad(string)"/> first.
        /// </exception>
        /// <returns>Returns if the simulation was previously stopped or not.</returns>
        public StateChangeResult Start()
        {
            return Start(default(CallOptions));
        }

        /// <inheritdoc cref="Start()"/>
        public StateChangeResult Start(CallOptions callOptions)
        {
            return Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Start, $"{nameof(Start)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Pauses simulation.
        /// </summary>
        /// <returns>Returns if the simulation was previously running or not.</returns>
        /// <exception cref="VeosAccessRpcCommunicationException">
        /// The error <see cref="VeosAccessErrorCode.CannotContinueBatchSimulation"/> occurred.
        /// In this case the simulation mode is virtual time but not virtual time synchronized.
        /// Therefore the simulation cannot be paused using VEOS Access.
        /// </exception>
        public StateChangeResult Pause()
        {
            return Pause(default(CallOptions));
        }

        /// <inheritdoc cref="Pause()"/>
        public StateChangeResult Pause(CallOptions callOptions)
        {
            return Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Pause, $"{nameof(Pause)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Carries out single simulation step.
        /// </summary>
        /// <returns>Returns if the simulation was previously paused or not.</returns>
        /// <exception cref="VeosAccessRpcCommunicationException">
        /// The error <see cref="VeosAccessErrorCode.CannotContinueBatchSimulation"/> occurred.
        /// In this case the simulation mode is virtual time but not virtual time synchronized.
        /// Therefore the simulation cannot be paused/stepped using VEOS Access.
        /// </exception>
        public StateChangeResult Step()
        {
            return Step(default(CallOptions));
        }

        /// <inheritdoc cref="Step()"/>
        public StateChangeResult Step(CallOptions callOptions)
        {
            return Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Step, $"{nameof(Step)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Stops simulation.
        /// </summary>
        /// <exception cref="VeosAccessRpcCommunicationException">
        /// The error <see cref="VeosAccessErrorCode.CannotContinueBatchSimulation"/> occurred.
        /// In this case the simulation mode is virtual time but not virtual time synchronized.
        /// Therefore the simulation cannot be stopped using VEOS Access.
        /// </exception>
        public StateChangeResult Stop()
        {
            return Stop(default(CallOptions));
        }

        /// <inheritdoc cref="Stop()"/>
        public StateChangeResult Stop(CallOptions callOptions)
        {
            return Guard.GuardedCommand(veosEndPoint.IpAddress, connector.SimulatorClient.Stop, $"{nameof(Stop)}(CallOptions: ({callOptions}))", callOptions, ConfigurationWrapper.Instance.TimeoutForCommands);
        }

        /// <summary>
        /// Executes connect logic.
        /// </summary>
        /// <param name="internalConnectResult">The internal connect result.</param>
        public void OnConnect(InternalConnectResult internalConnectResult)
        {
            // On connect, the application currently loaded on the simulator is adopted, so
            // IsOsaFileLoaded works without a fresh PreLoad.
            ExecutableApplication = internalConnectResult.ConnectResult.ExecutableApplication;
            simulationSettings.OnConnect(internalConnectResult);
        }

        /// <summary>
        /// Executes disconnect logic.
        /// </summary>
        public void OnDisconnect()
        {
            // Cleared on disconnect, so a stale application is never matched against files after
            // the link is gone.
            ExecutableApplication = null;
            simulationSettings.OnDisconnect();
        }

        /// <summary>
        /// Called when VEOS sends the Continued notification.
        /// </summary>
        /// <param name="continuedTime">The simulation time when the simulation continued.</param>
        public void OnContinued(SimulationTime continuedTime)
        {
            // The Continued notification maps to the Running state, the same state as Started.
            // Subscribers that need to tell them apart must check Event, not State.
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Continued,
                SimulationTime = continuedTime,
                State = SimulationState.Running
            };
            // SendEvent receives the private dispatcher rather than the public event, so that the
            // settings update and the paired StateChanged event happen in one place for every
            // notification.
            Utilities.SendEvent(OnContinuedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Continuing notification.
        /// </summary>
        /// <param name="continuingTime">The simulation time when the simulation started continuing.</param>
        public void OnContinuing(SimulationTime continuingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Continuing,
                SimulationTime = continuingTime,
                State = SimulationState.Continuing
            };
            Utilities.SendEvent(OnContinuingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Loaded notification.
        /// </summary>
        /// <param name="loadedTime">The simulation time when the simulation was loaded.</param>
        public void OnLoaded(SimulationTime loadedTime)
        {
            // The Loaded notification maps to the Stopped state, not a separate loaded state.
            // After loading, the simulation is considered stopped until it is started.
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Loaded,
                SimulationTime = loadedTime,
                State = SimulationState.Stopped
            };
            Utilities.SendEvent(OnLoadedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Loading notification.
        /// </summary>
        /// <param name="loadingTime">The simulation time when the simulation started loading.</param>
        public void OnLoading(SimulationTime loadingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Loading,
                SimulationTime = loadingTime,
                State = SimulationState.Loading
            };
            Utilities.SendEvent(OnLoadingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Paused notification.
        /// </summary>
        /// <param name="pausedTime">The simulation time when the simulation paused.</param>
        /// <param name="elapsedRealTimeSinceSimulationStart">The elapsed real time since the simulation start.</param>
        public void OnPaused(SimulationTime pausedTime, TimeSpan? elapsedRealTimeSinceSimulationStart)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Paused,
                SimulationTime = pausedTime,
                State = SimulationState.Paused,
                ElapsedRealTimeSinceSimulationStart = elapsedRealTimeSinceSimulationStart
            };
            Utilities.SendEvent(OnPausedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Pausing notification.
        /// </summary>
        /// <param name="pausingTime">The simulation time when the simulation started pausing.</param>
        public void OnPausing(SimulationTime pausingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Pausing,
                SimulationTime = pausingTime,
                State = SimulationState.Pausing
            };
            Utilities.SendEvent(OnPausingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the PreLoaded notification.
        /// </summary>
        /// <param name="executableApplication">The executable application.</param>
        public void OnPreLoaded(IExecutableApplication executableApplication)
        {
            // PreLoaded args carry no SimulationTime, so SetSimulationTimeAndState passes the
            // type's default time to the settings for this event.
            PreLoadedEventArgs eventArgs = new PreLoadedEventArgs
            {
                Event = SimulationEvent.PreLoaded,
                ExecutableApplication = executableApplication,
                State = SimulationState.PreLoaded
            };
            Utilities.SendEvent(OnPreLoadedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the PreLoading notification.
        /// </summary>
        /// <param name="osaFileName">The path to the OSA file.</param>
        public void OnPreLoading(string osaFileName)
        {
            // PreLoading args also leave SimulationTime at its default. The file name is passed
            // through exactly as the simulator reported it.
            PreLoadingEventArgs eventArgs = new PreLoadingEventArgs
            {
                Event = SimulationEvent.PreLoading,
                OsaFileName = osaFileName,
                State = SimulationState.PreLoading
            };
            Utilities.SendEvent(OnPreLoadingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Started notification.
        /// </summary>
        /// <param name="startedTime">The simulation time when the simulation started.</param>
        public void OnStarted(SimulationTime startedTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Started,
                SimulationTime = startedTime,
                State = SimulationState.Running
            };
            Utilities.SendEvent(OnStartedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Starting notification.
        /// </summary>
        /// <param name="startingTime">The simulation time when the simulation started to start.</param>
        public void OnStarting(SimulationTime startingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Starting,
                SimulationTime = startingTime,
                State = SimulationState.Starting
            };
            Utilities.SendEvent(OnStartingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Stopped notification.
        /// </summary>
        /// <param name="stoppedTime">The simulation time when the simulation was stopped.</param>
        /// <param name="elapsedRealTimeSinceSimulationStart">The elapsed real time since the simulation start.</param>
        public void OnStopped(SimulationTime stoppedTime, TimeSpan? elapsedRealTimeSinceSimulationStart)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Stopped,
                SimulationTime = stoppedTime,
                State = SimulationState.Stopped,
                ElapsedRealTimeSinceSimulationStart = elapsedRealTimeSinceSimulationStart
            };
            Utilities.SendEvent(OnStoppedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Stopping notification.
        /// </summary>
        /// <param name="stoppingTime">The simulation time when the simulation started to stop.</param>
        public void OnStopping(SimulationTime stoppingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Stopping,
                SimulationTime = stoppingTime,
                State = SimulationState.Stopping
            };
            Utilities.SendEvent(OnStoppingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Terminated notification.
        /// </summary>
        /// <param name="terminatedTime">The simulation time when the simulation terminated.</param>
        /// <param name="elapsedRealTimeSinceSimulationStart">The elapsed real time since the simulation start.</param>
        public void OnTerminated(SimulationTime terminatedTime, TimeSpan? elapsedRealTimeSinceSimulationStart)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Terminated,
                SimulationTime = terminatedTime,
                State = SimulationState.Terminated,
                ElapsedRealTimeSinceSimulationStart = elapsedRealTimeSinceSimulationStart
            };
            Utilities.SendEvent(OnTerminatedInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Terminating notification.
        /// </summary>
        /// <param name="terminatingTime">The simulation time when the simulation started to terminate.</param>
        public void OnTerminating(SimulationTime terminatingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Terminating,
                SimulationTime = terminatingTime,
                State = SimulationState.Terminating
            };
            Utilities.SendEvent(OnTerminatingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Unloaded notification.
        /// </summary>
        /// <param name="unloadedTime">The simulation time when the simulation was unloaded.</param>
        /// <param name="elapsedRealTimeSinceSimulationStart">The elapsed real time since the simulation start.</param>
        public void OnUnloaded(SimulationTime unloadedTime, TimeSpan? elapsedRealTimeSinceSimulationStart)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Unloaded,
                SimulationTime = unloadedTime,
                State = SimulationState.Unloaded,
                ElapsedRealTimeSinceSimulationStart = elapsedRealTimeSinceSimulationStart
            };
            Utilities.SendEvent(OnUnloadedInternal, eventArgs, veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Called when VEOS sends the Unloading notification.
        /// </summary>
        /// <param name="unloadingTime">The simulation time when the simulation started to unload.</param>
        public void OnUnloading(SimulationTime unloadingTime)
        {
            SimulationStateEventArgs eventArgs = new SimulationStateEventArgs
            {
                Event = SimulationEvent.Unloading,
                SimulationTime = unloadingTime,
                State = SimulationState.Unloading
            };
            Utilities.SendEvent(OnUnloadingInternal, eventArgs, this.veosEndPoint.IpAddress);
        }

        /// <summary>
        /// Opens with FileShare.ReadWrite so the hash can be computed while another process still
        /// has the file open for writing. If the file changes during the read, the digest reflects
        /// whatever bytes were read and may match neither version.
        /// </summary>
        private static bool VerifyHashForFileReference(string hashValue, string filePath)
        {
            using FileStream fileStream = File.Open(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            using HashAlgorithm hashAlgorithm = SHA1.Create();
            // The stored hash is compared as the Base64 text of the SHA-1 digest of the whole
            // file, so a file counts as loaded only when its bytes match exactly. Its path and
            // name do not matter: a renamed copy matches and an edited file at the same path does
            // not. The comparison is ordinal and case-sensitive, as Base64 requires.
            return Convert.ToBase64String(hashAlgorithm.ComputeHash(fileStream)) == hashValue;
        }

        private bool IsOsaFileLoadedInternal(string osaFilePath, InternalCallOptions callOptions)
        {
            // Validation runs inside the guarded command, so the invalid-argument exception passes
            // through Guard before it reaches the caller.
            if (string.IsNullOrWhiteSpace(osaFilePath))
            {
                throw new VeosAccessInvalidArgumentException($"The parameter {nameof(osaFilePath)} must not be null, empty or contain only whitespace.");
            }

            // The existence check runs before the application check. A missing file therefore
            // throws even when nothing is loaded, instead of returning false.
            if (!File.Exists(osaFilePath))
            {
                throw new VeosAccessInvalidArgumentException(string.Format(Resources.FileDoesNotExist, osaFilePath));
            }

            // The type test covers both a null application and an IExecutableApplication of
            // another implementation. Either way the answer is false rather than an exception,
            // because only the concrete ExecutableApplication carries the Hash that is compared.
            if (ExecutableApplication is not ExecutableApplication application)
            {
                return false;
            }

            return VerifyHashForFileReference(application.Hash, osaFilePath);
        }

        /// <summary>
        /// The specific event is always raised before StateChanged, and both receive the same args
        /// instance. If a handler throws, later handlers are skipped, unless Utilities.SendEvent
        /// catches the exception.
        /// </summary>
        private void OnContinuedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            ContinuedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnContinuingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            ContinuingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnLoadedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            LoadedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnLoadingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            LoadingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnPausedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            PausedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnPausingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            PausingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnPreLoadedInternal(PreLoadedEventArgs args)
        {
            SetSimulationTimeAndState(args);

            // The cached application is replaced before subscribers are invoked. Handlers for
            // PreLoaded or StateChanged therefore already see the new value through
            // ExecutableApplication and IsOsaFileLoaded.
            ExecutableApplication = args.ExecutableApplication;

            PreLoadedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnPreLoadingInternal(PreLoadingEventArgs args)
        {
            SetSimulationTimeAndState(args);

            PreLoadingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnStartedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            StartedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnStartingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            StartingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnStoppedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            StoppedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnStoppingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            StoppingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnTerminatedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            TerminatedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnTerminatingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            TerminatingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnUnloadedInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            // The cache is cleared before Unloaded and StateChanged fire. From then on
            // IsOsaFileLoaded returns false for every file until another PreLoaded notification or
            // a connect supplies an application.
            ExecutableApplication = null;

            UnloadedInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        private void OnUnloadingInternal(SimulationStateEventArgs args)
        {
            SetSimulationTimeAndState(args);

            UnloadingInternal?.Invoke(this, args);
            StateChangedInternal?.Invoke(this, args);
        }

        /// <summary>
        /// Every notification handler calls this first. Settings therefore reflect the notified
        /// time and state before any subscriber runs, and a handler that reads SimulationSettings
        /// sees the state that the event reports.
        /// </summary>
        private void SetSimulationTimeAndState(SimulationStateEventArgs args)
        {
            simulationSettings.OnSimulationTimeChanged(args.SimulationTime);
            // The time is updated before the state, so any observer triggered by the state change
            // already sees the matching time.
            simulationSettings.CurrentState = args.State;
        }

        private IExecutableApplication PreLoadInternal(string osaFilePath, InternalCallOptions callOptions)
        {
            // Same argument rules as IsOsaFileLoadedInternal: a blank path is rejected first, then
            // a path that does not exist locally, and both happen before any remote call is made.
            if (string.IsNullOrWhiteSpace(osaFilePath))
            {
                throw new VeosAccessInvalidArgumentException($"The parameter {nameof(osaFilePath)} must not be null, empty or contain only whitespace.");
            }

            if (!File.Exists(osaFilePath))
            {
                throw new VeosAccessInvalidArgumentException(string.Format(Resources.FileDoesNotExist, osaFilePath));
            }

            // Blocks on the async gRPC call so the public API stays synchronous.
            // ExecutableApplication is not set here. It is updated only when the PreLoaded
            // notification arrives through OnPreLoadedInternal.
            return connector.SimulatorClient.PreLoadAsync(osaFilePath, callOptions).GetAwaiter().GetResult();
        }
    }
}

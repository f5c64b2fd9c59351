/*
 * Simulates a measurement and calibration port. An XML model file is parsed into task and variable
 * tables plus one signal generator per variable, and reads and writes are served from those
 * generators on a clock built from the high resolution performance counter. Configure runs
 * ParseConfiguration, stores the generators in a static map keyed by the model file path, and
 * picks the port state. StartSimulation and StopSimulation switch that state, and Read and Write
 * check it through IsReadable and IsWriteable. The config, the file text, the generator map and
 * modelState are static, so every instance configured with the same path shares generators and the
 * last state. Configure must come before Read, Write or StartSimulation, because SignalGenerators
 * is null until a configuration is stored.
 */
using CYREVIK.XIL.Implementation.Testbench.MAPort.Error;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;
using torneTec.Common.MAPortDemo.SignalGenerator;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;

namespace torneTec.Common.MAPortDemo
{

    public class MAPort : IMAPort
    {
        /// <summary>
        /// Counter ticks per second, set once in the constructor; CurrentTime divides raw counts by
        /// it to get seconds.
        /// </summary>
        private readonly long freq;

        private readonly Testbench testbench;
        /// <summary>
        /// Shared by all instances. SignalGenerators looks up the generator map by this config's
        /// ModelFile, so the last Configure call on any instance decides which generators every
        /// instance uses.
        /// </summary>
        private static IMAPortConfig? config;
        /// <summary>
        /// Full text of the last configured model file. IsSameModelFile compares a new file's text
        /// against it to decide whether the stored generators can be kept.
        /// </summary>
        private static string? configFileText;
        /// <summary>
        /// Maps a model file path to a map from variable name to generator. It is static, so the
        /// generator objects outlive instances and Disconnect, and a later Configure with an
        /// unchanged file reuses them.
        /// </summary>
        private static readonly Dictionary<string, Dictionary<string, ISignalGenerator>> calibrationSignalGenerators = new Dictionary<string, Dictionary<string, ISignalGenerator>>();
        /// <summary>
        /// Static copy of the last state set by Configure, StartSimulation or StopSimulation. A new
        /// instance configured with the same path as the previous config takes this state, so it
        /// can start in SIMULATION_STARTED if another instance started the simulation.
        /// </summary>
        private static MAPortState modelState = MAPortState.CONFIGURED;
        /// <summary>
        /// Set from the IntTimeVectorError element and only exposed through
        /// CreateIntTimeVectorError.
        /// </summary>
        private bool createIntTimeVectorError = false;
        /// <summary>
        /// Set from EventsThrowException and handed to every Capture made by CreateCapture.
        /// </summary>
        private bool eventsThrowException;
        /// <summary>
        /// Set from UseSameSignalGeneratorForCalibrationAndMeasurement; GetSignalGenerator reads it
        /// to decide whether a Static generator from the previous map is reused.
        /// </summary>
        private bool useSameSignalGeneratorForCalibrationAndMeasurement;
        /// <summary>
        /// Counter time in seconds that DAQClockInternal counts from. It is set in the constructor
        /// and reset by StartSimulation when RestartTimeOnStartSimulation is true.
        /// </summary>
        private double initialTime;
        /// <summary>
        /// When true, StartSimulation moves the zero of DAQClockInternal to the moment of the call.
        /// </summary>
        private bool restartTimeOnStartSimulation;
        /// <summary>
        /// When true, StartSimulation always throws and Configure always sets CONFIGURED, so the
        /// port can never reach SIMULATION_STARTED.
        /// </summary>
        private bool startSimulationException;
        /// <summary>
        /// Enables the Read windows: Read returns null in every other window of just over 10
        /// seconds.
        /// </summary>
        private bool toggleReadWrite;
        /// <summary>
        /// Starts false, so the first window after Configure starts toggleStopwatch returns null;
        /// Read flips it each time the stopwatch passes 10000 ms.
        /// </summary>
        private bool toggleState;

        /// <summary>
        /// Native Windows counter functions, called only through the wrappers below when IsWindows
        /// is true.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "QueryPerformanceCounter", SetLastError = true)]
        private static extern bool QueryPerformanceCounterNative(out long lpPerformanceCount);
        [DllImport("kernel32.dll", EntryPoint = "QueryPerformanceFrequency", SetLastError = true)]
        private static extern bool QueryPerformanceFrequencyNative(out long frequency);

        // Off Windows there is no kernel32: Stopwatch reads the same high resolution counter there.
        private static bool IsWindows => Environment.OSVersion.Platform == PlatformID.Win32NT;

        /// <summary>
        /// Returns counts from the same source as QueryPerformanceFrequency, since both test
        /// IsWindows the same way; mixing sources would make CurrentTime's seconds wrong.
        /// </summary>
        private static bool QueryPerformanceCounter(out long lpPerformanceCount)
        {
            if (IsWindows)
            {
                return QueryPerformanceCounterNative(out lpPerformanceCount);
            }

            // Stopwatch timestamps are in units of Stopwatch.Frequency, which matches the
            // frequency returned at the else branch of QueryPerformanceFrequency.
            lpPerformanceCount = Stopwatch.GetTimestamp();
            return true;
        }

        private static bool QueryPerformanceFrequency(out long frequency)
        {
            if (IsWindows)
            {
                return QueryPerformanceFrequencyNative(out frequency);
            }

            frequency = Stopwatch.Frequency;
            return true;
        }

        /// <summary>
        /// Task table keyed by task name, including clone names; ParseConfiguration clears and
        /// refills it on every Configure. It belongs to this instance, unlike the generator map.
        /// </summary>
        private readonly IDictionary<string, ITaskInfo> taskInfos = new Dictionary<string, ITaskInfo>();
        /// <summary>
        /// Started by Configure and restarted by Read whenever toggleState flips; only used when
        /// toggleReadWrite is set.
        /// </summary>
        private readonly Stopwatch toggleStopwatch = new Stopwatch();
        /// <summary>
        /// Variable table keyed by variable name, including clone names. Every key has a generator
        /// under the same name in the map built by the same parse.
        /// </summary>
        private readonly IDictionary<string, InternalVariableInfo> variableInfos = new Dictionary<string, InternalVariableInfo>();

        /// <summary>
        /// Default true; ParseConfiguration overwrites it from SupportDAQClock, and when false
        /// DAQClock throws NotSupportedException.
        /// </summary>
        private bool dacClockSupported = true;
        /// <summary>
        /// Starts true, so before the first Configure DAQClock returns wall clock seconds.
        /// ParseConfiguration overwrites it from InvalidDAQClockValue, whose default there is
        /// false.
        /// </summary>
        private bool invalidDAQClockValue = true;
        /// <summary>
        /// Per-instance state; it stays DISCONNECTED until Configure assigns it.
        /// </summary>
        private MAPortState state = MAPortState.DISCONNECTED;

        /// <summary>
        /// The forced failure check runs before any field is set. The frequency must be read before
        /// CurrentTime is used, because CurrentTime divides by it. Setting initialTime makes
        /// DAQClockInternal start near zero at construction.
        /// </summary>
        internal MAPort(Testbench testbench)
        {
            ThrowExceptionIfFileAvailable();

            this.testbench = testbench;
            QueryPerformanceFrequency(out freq);
            initialTime = CurrentTime;
        }

        /// <summary>
        /// Construction fails with a plain Exception whenever a file named
        /// MAPortForceThrowException.txt exists in the temp directory.
        /// </summary>
        private static void ThrowExceptionIfFileAvailable()
        {
            if (File.Exists(Path.Combine(Path.GetTempPath(), "MAPortForceThrowException.txt")))
            {
                // throw with no CYREVIK.XIL exception: the API should be able to handle also none CYREVIK.XIL exceptions
                throw new Exception("Forced exception.");
            }
        }

        /// <summary>
        /// Returns the static config, so every instance reports the last configuration set by any
        /// instance; null before the first Configure.
        /// </summary>
        public IMAPortConfig Configuration
        {
            get { return config; }
        }

        public bool CreateIntTimeVectorError
        {
            get { return createIntTimeVectorError; }
        }

        /// <summary>
        /// Throws NotSupportedException when SupportDAQClock was false. When InvalidDAQClockValue
        /// is set it returns absolute seconds since 1970 instead of the relative clock. Otherwise,
        /// 5 seconds after construction it returns about 5.0.
        /// </summary>
        public double DAQClock
        {
            get
            {
                using (new StaticThreadSafeChecker())
                {
                    if (!dacClockSupported)
                    {
                        throw new NotSupportedException();
                    }

                    if (invalidDAQClockValue)
                    {
                        return SecondsSince1970;
                    }

                    return DAQClockInternal;
                }
            }
        }

        /// <summary>
        /// Elapsed seconds since initialTime. With freq 10,000,000, a count of 120,000,000 at the
        /// start and 135,000,000 now gives 13.5 - 12.0 = 1.5. Reads, resets and generator creation
        /// all use this time base.
        /// </summary>
        public double DAQClockInternal
        {
            get
            {
                return CurrentTime - initialTime;
            }
        }

        public string Name { get; private set; }

        public MAPortState State
        {
            get
            {
                using (new StaticThreadSafeChecker())
                {
                    return state;
                }
            }
        }

        /// <summary>
        /// Returns a new list on each call, so later changes to the task table do not affect a list
        /// already handed out.
        /// </summary>
        public IList<ITaskInfo> TaskInfos
        {
            get
            {
                using (new StaticThreadSafeChecker())
                {
                    return taskInfos.Values.ToList();
                }
            }
        }

        /// <summary>
        /// Unlike TaskInfos, this is not wrapped in StaticThreadSafeChecker. It returns a copy of
        /// the keys, clone names such as "T_0" included.
        /// </summary>
        public IList<string> TaskNames
        {
            get
            {
                return taskInfos.Keys.ToList();
            }
        }

        /// <summary>
        /// Includes clone names, such as "v_0", or "v_0.v_0" when the variable has groups set.
        /// </summary>
        public IList<string> VariableNames
        {
            get
            {
                return VariableInfos.Keys.ToList();
            }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so Disconnect's Clear through this property
        /// empties the same table that variableInfos holds.
        /// </summary>
        internal IDictionary<string, InternalVariableInfo> VariableInfos
        {
            get
            {
                return variableInfos;
            }
        }

        /// <summary>
        /// Seconds from an arbitrary counter origin; only differences such as DAQClockInternal are
        /// meaningful.
        /// </summary>
        private double CurrentTime
        {
            get
            {
                long currentPerformanceCountervalue = -1;
                QueryPerformanceCounter(out currentPerformanceCountervalue);

                double currentTime = (double)currentPerformanceCountervalue / (double)freq;

                return currentTime;
            }
        }

        /// <summary>
        /// Gets the seconds elapsed since January 1, 1970
        /// </summary>
        private double SecondsSince1970
        {
            // Fractional seconds between now and the 1970 epoch; DAQClock returns this when
            // InvalidDAQClockValue is set.
            get
            {
                TimeSpan t = DateTime.Now.Subtract(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc));
                return t.TotalSeconds;
            }
        }

        /// <summary>
        /// Null before any Configure, or when no map is registered for the current config's path.
        /// Read, Write, StartSimulation and ResetSignalGenerators dereference it with !, so they
        /// depend on Configure having run.
        /// </summary>
        private Dictionary<string, ISignalGenerator>? SignalGenerators
        {
            get
            {
                if (config != null && calibrationSignalGenerators.ContainsKey(config.ModelFile))
                {
                    return calibrationSignalGenerators[config.ModelFile];
                }

                return null;
            }
        }

        /// <summary>
        /// Rejects a different model file while modelState is not DISCONNECTED, unless forceConfig
        /// is set. It then either rebuilds the tables while keeping the stored generators, or
        /// replaces the generators. Next it stores the file text, picks the state, publishes the
        /// config and resets every generator to the current clock. Runs under
        /// StaticThreadSafeChecker.
        /// </summary>
        [Obsolete]
        public void Configure(IMAPortConfig config, bool forceConfig)
        {
            using (new StaticThreadSafeChecker())
            {
                // The check compares against MAPort.config, the previous configuration, which is
                // only replaced at the end of this method.
                if (!forceConfig && modelState != MAPortState.DISCONNECTED && MAPort.config != null && MAPort.config.ModelFile != config.ModelFile)
                {
                    throw new MAPortException_impl(null!, 0L, "It is not possible to attach to change running system.", 0UL, "It is not possible to attach to change running system.");
                }

                // When not forced and the file text matches the text stored by the previous
                // Configure, ParseConfiguration still runs to refill this instance's tables and
                // flags. Its new generator map is discarded and the stored generator objects stay
                // in use.
                if (!forceConfig && IsSameModelFile(config.ModelFile) && calibrationSignalGenerators.ContainsKey(config.ModelFile))
                {
                    ParseConfiguration(config.ModelFile);
                }
                else
                {
                    // Runs when forced, when the text changed, or when no map exists for the path.
                    // The freshly parsed generators become the map for this path.
                    Dictionary<string, ISignalGenerator> signalGenerators = ParseConfiguration(config.ModelFile);

                    // Removing first matters because Dictionary.Add throws on an existing key.
                    if (calibrationSignalGenerators.ContainsKey(config.ModelFile))
                    {
                        calibrationSignalGenerators.Remove(config.ModelFile);
                    }

                    calibrationSignalGenerators.Add(config.ModelFile, signalGenerators);
                }

                // Stored only after IsSameModelFile has compared against the old text, so the next
                // Configure compares against this file.
                configFileText = File.ReadAllText(config.ModelFile);

                // CONFIGURED when StartSimulationException is set, when forced, or when the path
                // differs from the previous config. With the same path the instance takes
                // modelState, for example SIMULATION_STARTED left by another instance.
                if (startSimulationException)
                {
                    state = MAPortState.CONFIGURED;
                }
                else if (forceConfig)
                {
                    state = MAPortState.CONFIGURED;
                }
                else if (MAPort.config != null && MAPort.config.ModelFile == config.ModelFile)
                {
                    state = modelState;
                }
                else
                {
                    state = MAPortState.CONFIGURED;
                }

                modelState = state;


                // Must be assigned before ResetSignalGenerators, because SignalGenerators looks up
                // the map by MAPort.config.ModelFile.
                MAPort.config = config;

                // Resets every generator in the current map, kept or new, to the current
                // DAQClockInternal.
                ResetSignalGenerators();

                // Start has no effect on a running stopwatch, so calling Configure again does not
                // restart the current Read window.
                toggleStopwatch.Start();
            }
        }

        /// <summary>
        /// The taskInfos indexer throws KeyNotFoundException for a task name that is not in the
        /// table. The capture gets this port, the testbench and the EventsThrowException setting.
        /// </summary>
        public ICapture CreateCapture(string taskName)
        {
            return new Capture(taskInfos[taskName], testbench, this, eventsThrowException);
        }

        /// <summary>
        /// Always throws NotSupportedException; only the internal generators built by
        /// CreateSignalGenerator are used.
        /// </summary>
        public CYREVIK.XIL.Interfaces.Testbench.Common.SignalGenerator.ISignalGenerator CreateSignalGenerator()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Clears only this instance's tables and state. The static config, generator map and
        /// modelState stay, so a later Configure with the same file can reuse the generators.
        /// </summary>
        public void Disconnect()
        {
            VariableInfos.Clear();
            taskInfos.Clear();

            state = MAPortState.DISCONNECTED;

            taskInfos.Clear();
            variableInfos.Clear();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Not wrapped in StaticThreadSafeChecker, unlike GetVariableInfo. Throws
        /// MAPortException_impl for an unknown name.
        /// </summary>
        [Obsolete]
        public DataType GetDataType(string variableName)
        {
            if (VariableInfos.ContainsKey(variableName))
            {
                return VariableInfos[variableName].VariableInfo.DataType;
            }
            throw new MAPortException_impl(null!, 0L, "Variable name not valid", 0UL, "Variable name not valid");
        }

        /// <summary>
        /// Returns the stored info object itself, not a copy. Throws MAPortException_impl for an
        /// unknown name.
        /// </summary>
        public IMAPortVariableInfo GetVariableInfo(string variableName)
        {
            using (new StaticThreadSafeChecker())
            {
                if (VariableInfos.ContainsKey(variableName))
                {
                    return VariableInfos[variableName].VariableInfo;
                }
                throw new MAPortException_impl(null!, 0L, "Variable name not valid", 0UL, "Variable name not valid");
            }
        }

        /// <summary>
        /// Passes the current state to the variable info, so the answer for the same variable can
        /// change with StartSimulation and StopSimulation.
        /// </summary>
        public bool IsReadable(string variableName)
        {
            using (new StaticThreadSafeChecker())
            {
                if (VariableInfos.ContainsKey(variableName))
                {
                    return VariableInfos[variableName].VariableInfo.IsReadable(state);
                }
                throw new MAPortException_impl(null!, 0L, "Variable name not valid", 0UL, "Variable name not valid");
            }
        }

        /// <summary>
        /// Same as IsReadable but for writing; Write uses the same check and silently skips a
        /// variable that is not writable.
        /// </summary>
        public bool IsWritable(string variableName)
        {
            using (new StaticThreadSafeChecker())
            {
                if (VariableInfos.ContainsKey(variableName))
                {
                    return VariableInfos[variableName].VariableInfo.IsWriteable(state);
                }
                throw new MAPortException_impl(null!, 0L, "Variable name not valid", 0UL, "Variable name not valid");
            }
        }

        /// <summary>
        /// Only wraps the path; the file is neither opened nor checked until Configure parses it.
        /// </summary>
        public IMAPortConfig LoadConfiguration(string filepath)
        {
            using (new StaticThreadSafeChecker())
            {
                return new MAPortConfig { ModelFile = filepath };
            }
        }

        /// <summary>
        /// Order of checks: the null window, then an unknown name, then the configured error type,
        /// then readability in the current state; only after all of them is the generator sampled
        /// at the current DAQClockInternal.
        /// </summary>
        public IBaseValue? Read(string variableName)
        {
            // Runs before StaticThreadSafeChecker and before the name check, so during a null
            // window even an unknown name returns null instead of throwing.
            if (toggleReadWrite)
            {
                // With toggleReadWrite, the first read after more than 10 s flips the window and
                // restarts the stopwatch. For example, reads before 10 s return null, and reads
                // from then until about 20 s return values.
                if (toggleStopwatch.ElapsedMilliseconds > 10000)
                {
                    toggleState = !toggleState;
                    toggleStopwatch.Restart();
                }

                if (!toggleState)
                {
                    return null;
                }
            }

            using (new StaticThreadSafeChecker())
            {
                if (VariableInfos.ContainsKey(variableName))
                {
                    InternalVariableInfo variableInfo = VariableInfos[variableName];

                    // An error type of NotSupportedException makes the read throw, and NULL makes
                    // it return null. Any other type passes here and is left to the generator,
                    // which raw generators receive as ErrorInfo.
                    if (variableInfo.Error.TriggerError(0) && variableInfo.Error.ErrorType == ErrorType.NotSupportedException)
                    {
                        throw new NotSupportedException();
                    }
                    if (variableInfo.Error.TriggerError(0) && variableInfo.Error.ErrorType == ErrorType.NULL)
                    {
                        return null;
                    }

                    // The generator is looked up under the same name as the variable info. Both
                    // come from one parse, or from a parse of identical text in the reuse branch
                    // of Configure, so the names match.
                    ISignalGenerator signalGenerator = SignalGenerators![variableName];

                    if (variableInfo.VariableInfo.IsReadable(state))
                    {
                        IBaseValue? result = null;

                        // Locks on the task's TaskInfo object, so the read does not overlap other
                        // code that holds the same lock. Generators without a task are read
                        // without a lock.
                        if (signalGenerator.TaskInfo != null)
                        {
                            Monitor.Enter(signalGenerator.TaskInfo!);
                        }
                        // The finally block always releases the monitor, even when ReadVariable
                        // throws, for example NotSupportedException for an unmatched generator
                        // type.
                        try
                        {
                            result = ReadVariable(signalGenerator);
                        }
                        finally
                        {
                            if (signalGenerator.TaskInfo != null)
                            {
                                Monitor.Exit(signalGenerator.TaskInfo!);
                            }

                        }

                        return result;
                    }
                    // The variable exists but the current state does not allow reading it.
                    throw new MAPortException_impl(null!, 0L, "Read only possible in state simulation started", 0UL, "Read only possible in state simulation started");
                }
                throw new MAPortException_impl(null!, 0L, "Variable name not valid", 0UL, "Variable name not valid");
            }
        }

        /// <summary>
        /// Under StaticThreadSafeChecker: fails first when StartSimulationException is set,
        /// optionally moves the clock zero, resets the generators only on an actual start, and
        /// publishes the state to modelState.
        /// </summary>
        public void StartSimulation()
        {
            using (new StaticThreadSafeChecker())
            {
                if (startSimulationException)
                {
                    throw new MAPortException_impl(null!, 0, "Start simulation exception.", 0, "Fail is expected.");
                }

                // Moving initialTime before the resets below makes the generators restart at a
                // DAQClockInternal of about zero.
                if (restartTimeOnStartSimulation)
                {
                    initialTime = CurrentTime;
                }

                // Calling StartSimulation again while running does not reset the signals; they
                // continue from their last reset.
                if (state != MAPortState.SIMULATION_STARTED)
                {
                    double daqClock = DAQClockInternal;
                    foreach (ISignalGenerator signalGenerator in SignalGenerators!.Values)
                    {
                        signalGenerator.Reset(daqClock);
                    }
                }

                // modelState is shared, so later instances configured with the same path start in
                // SIMULATION_STARTED.
                state = MAPortState.SIMULATION_STARTED;

                modelState = state;
            }
        }

        /// <summary>
        /// Neither resets the generators nor moves the clock; the next StartSimulation resets them
        /// because the state is no longer SIMULATION_STARTED.
        /// </summary>
        public void StopSimulation()
        {
            using (new StaticThreadSafeChecker())
            {
                state = MAPortState.CONFIGURED;

                modelState = state;
            }
        }

        /// <summary>
        /// Unknown names and variables that are not writable in the current state are ignored
        /// silently, unlike Read, which throws in both cases. A value of the wrong CYREVIK type throws
        /// InvalidCastException in WriteVariable.
        /// </summary>
        public void Write(string variableName, IBaseValue value)
        {
            using (new StaticThreadSafeChecker())
            {
                if (VariableInfos.ContainsKey(variableName))
                {
                    InternalVariableInfo variableInfo = VariableInfos[variableName];

                    // Looked up before the writability check, under the name the variable info was
                    // stored with.
                    ISignalGenerator signalGenerator = SignalGenerators![variableName];

                    if (variableInfo.VariableInfo.IsWriteable(state))
                    {

                        // Same locking on TaskInfo as in Read, so a write and a read or capture on
                        // the same task do not overlap.
                        if (signalGenerator.TaskInfo != null)
                        {
                            Monitor.Enter(signalGenerator.TaskInfo!);
                        }

                        try
                        {
                            WriteVariable(signalGenerator, value);
                        }
                        finally
                        {
                            if (signalGenerator.TaskInfo != null)
                            {
                                Monitor.Exit(signalGenerator.TaskInfo!);
                            }

                        }
                    }
                }

            }
        }

        /// <summary>
        /// During ParseConfiguration, SignalGenerators still points at the map for the previous
        /// config's path, because the new config is only assigned later in Configure. With sharing
        /// enabled, a Static generator of the same name from that map is reused; in every other
        /// case a new one is built.
        /// </summary>
        [Obsolete]
        internal ISignalGenerator GetSignalGenerator(InternalVariableInfo variableInfo)
        {
            ISignalGenerator result;

            if (useSameSignalGeneratorForCalibrationAndMeasurement)
            {
                if (SignalGenerators != null && SignalGenerators.ContainsKey(variableInfo.VariableInfo.Name))
                {
                    result = SignalGenerators[variableInfo.VariableInfo.Name];

                    if (result.Type == SignalGeneratorType.Static)
                    {
                        return result;
                    }
                }

                result = CreateSignalGenerator(variableInfo);
            }
            else
            {
                result = CreateSignalGenerator(variableInfo);
            }

            return result;
        }

        /// <summary>
        /// The dictionary's Add throws ArgumentException on a duplicate name. For example, a task
        /// "T" with clones="1" adds "T_0", so a separate task named "T_0" fails.
        /// </summary>
        private void AddTaskInfo(string name, double periode, TaskType type, int startCaptureDelay)
        {
            ITaskInfo taskInfo = new TaskInfo { Name = name, Period = periode, Type = type, StartCaptureDelay = startCaptureDelay };
            taskInfos.Add(new KeyValuePair<string, ITaskInfo>(taskInfo.Name, taskInfo));
        }

        /// <summary>
        /// Chooses the generator from the variable's signal attribute and data type. "fast" allows
        /// only double. "parameter" builds a value holder set to false, zero or the default string,
        /// with vectors of xSize and matrices of ySize rows of xSize. "raw" builds saw generators
        /// started at the current clock with the variable's ErrorInfo. An unknown signal or type
        /// throws NotSupportedException.
        /// </summary>
        [Obsolete]
        private ISignalGenerator CreateSignalGenerator(InternalVariableInfo variableInfo)
        {
            ISignalGenerator signalGenerator = null!;

            // Clock reading passed as the start time to every raw generator built below.
            double currentValue = DAQClockInternal;

            IMAPortVariableInfo variablInfo = variableInfo.VariableInfo;
            UInt64 xSize = variablInfo.XSize;
            UInt64 ySize = variablInfo.YSize;

            switch (variableInfo.Signal)
            {
                case "fast":
                    if (variablInfo.DataType == DataType.DOUBLE)
                    {
                        signalGenerator = new FastSignalGenerator();
                    }
                    else
                    {
                        throw new NotSupportedException();
                    }
                    break;
                case "parameter":
                    switch (variablInfo.DataType)
                    {
                        case DataType.BOOLEAN:
                            signalGenerator = new ParameterSignalGenerator<bool>(false);
                            break;
                        case DataType.DOUBLE:
                            signalGenerator = new ParameterSignalGenerator<double>(0);
                            break;
                        case DataType.INT:
                            signalGenerator = new ParameterSignalGenerator<Int64>(0);
                            break;
                        case DataType.UINT:
                            signalGenerator = new ParameterSignalGenerator<UInt64>(0);
                            break;
                        case DataType.STRING:
                            // DefaultValue is only used for STRING parameters; a missing or empty
                            // default gives an empty string.
                            signalGenerator = new ParameterSignalGenerator<string>(string.IsNullOrEmpty(variableInfo.DefaultValue!) ? string.Empty : variableInfo.DefaultValue!);
                            break;
                        case DataType.BOOLEAN_VECTOR:
                            // xSize 0, the value when the attribute is missing, gives an empty
                            // vector.
                            signalGenerator = new ParameterSignalGenerator<IList<bool>>((new bool[xSize]));
                            break;
                        case DataType.DOUBLE_VECTOR:
                            signalGenerator = new ParameterSignalGenerator<IList<double>>(new double[xSize]);
                            break;
                        case DataType.INT_VECTOR:
                            signalGenerator = new ParameterSignalGenerator<IList<Int64>>(new long[xSize]);
                            break;
                        case DataType.UINT_VECTOR:
                            signalGenerator = new ParameterSignalGenerator<IList<UInt64>>(new ulong[xSize]);
                            break;
                        case DataType.BOOLEAN_MATRIX:
                            // The matrix has ySize rows, each an array of xSize elements; for
                            // example xSize 3 and ySize 2 give two rows of three false values.
                            IList<IList<bool>> boolMatrix = new IList<bool>[ySize];
                            for (int y = 0; y < (int)ySize; y++)
                            {
                                boolMatrix[y] = new bool[xSize];
                            }
                            signalGenerator = new ParameterSignalGenerator<IList<IList<bool>>>(boolMatrix);
                            break;
                        case DataType.DOUBLE_MATRIX:
                            IList<IList<double>> doubleMatrix = new IList<double>[ySize];
                            for (int y = 0; y < (int)ySize; y++)
                            {
                                doubleMatrix[y] = new double[xSize];
                            }
                            signalGenerator = new ParameterSignalGenerator<IList<IList<double>>>(doubleMatrix);
                            break;
                        case DataType.INT_MATRIX:
                            IList<IList<Int64>> intMatrix = new IList<Int64>[ySize];
                            for (int y = 0; y < (int)ySize; y++)
                            {
                                intMatrix[y] = new Int64[xSize];
                            }
                            signalGenerator = new ParameterSignalGenerator<IList<IList<Int64>>>(intMatrix);
                            break;
                        case DataType.UINT_MATRIX:
                            IList<IList<UInt64>> uintMatrix = new IList<UInt64>[ySize];
                            for (int y = 0; y < (int)ySize; y++)
                            {
                                uintMatrix[y] = new UInt64[xSize];
                            }
                            signalGenerator = new ParameterSignalGenerator<IList<IList<UInt64>>>(uintMatrix);
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                    break;
                case "raw":
                    switch (variablInfo.DataType)
                    {
                        case DataType.BOOLEAN:
                            signalGenerator = new BooleanSawSignalGenerator(currentValue, variableInfo.Error);
                            break;
                        case DataType.STRING:
                            signalGenerator = new StringSawSignalGenerator(currentValue, variableInfo.Error);
                            break;
                        case DataType.DOUBLE:
                            signalGenerator = new FloatSawSignalGenerator(currentValue, variableInfo.Error);
                            break;
                        case DataType.INT:
                            signalGenerator = new IntSawSignalGenerator(currentValue, variableInfo.Error);
                            break;
                        case DataType.UINT:
                            signalGenerator = new UIntSawSignalGenerator(currentValue, variableInfo.Error);
                            break;
                        case DataType.BOOLEAN_VECTOR:
                            // Vector and matrix generators take the element generator type as a
                            // type argument, plus the sizes and the error info that the element
                            // generators get.
                            signalGenerator = new VectorSignalGenerator<BooleanSawSignalGenerator, bool>(currentValue, xSize, variableInfo.Error);
                            break;
                        case DataType.BOOLEAN_MATRIX:
                            signalGenerator = new MatrixSignalGenerator<BooleanSawSignalGenerator, bool>(currentValue, xSize, ySize, variableInfo.Error);
                            break;
                        case DataType.DOUBLE_VECTOR:
                            signalGenerator = new VectorSignalGenerator<FloatSawSignalGenerator, double>(currentValue, xSize, variableInfo.Error);
                            break;
                        case DataType.DOUBLE_MATRIX:
                            signalGenerator = new MatrixSignalGenerator<FloatSawSignalGenerator, double>(currentValue, xSize, ySize, variableInfo.Error);
                            break;
                        case DataType.INT_VECTOR:
                            signalGenerator = new VectorSignalGenerator<IntSawSignalGenerator, Int64>(currentValue, xSize, variableInfo.Error);
                            break;
                        case DataType.INT_MATRIX:
                            signalGenerator = new MatrixSignalGenerator<IntSawSignalGenerator, Int64>(currentValue, xSize, ySize, variableInfo.Error);
                            break;
                        case DataType.UINT_VECTOR:
                            signalGenerator = new VectorSignalGenerator<UIntSawSignalGenerator, UInt64>(currentValue, xSize, variableInfo.Error);
                            break;
                        case DataType.UINT_MATRIX:
                            signalGenerator = new MatrixSignalGenerator<UIntSawSignalGenerator, UInt64>(currentValue, xSize, ySize, variableInfo.Error);
                            break;
                        default:
                            throw new NotSupportedException();
                    }
                    break;
                default:
                    throw new NotSupportedException();
            }

            return signalGenerator;
        }

        /// <summary>
        /// Setting XmlResolver to null stops external references in the file from being resolved. A
        /// missing file throws FileNotFoundException before any reader is made.
        /// </summary>
        private XmlDocument CreateXMLDocument(string file)
        {
            XmlDocument? xmlDoc = null;
            if (File.Exists(file))
            {
                xmlDoc = new XmlDocument();
                XmlReader xmlReader = new XmlTextReader(file) { XmlResolver = null };
                xmlDoc.Load(xmlReader);
            }
            else
            {
                throw new FileNotFoundException("File " + file + " not found.");
            }
            return xmlDoc;
        }

        /// <summary>
        /// Compares the full file text, not the path. It is false when no text was stored yet or
        /// the stored text is empty, and it throws if the new file cannot be read.
        /// </summary>
        private bool IsSameModelFile(string modelFile)
        {
            bool result = false;

            string modelFileFileText = File.ReadAllText(modelFile);

            if (string.IsNullOrEmpty(configFileText))
            {
                result = false;
            }
            else
            {
                result = configFileText == modelFileFileText;
            }

            return result;
        }

        /// <summary>
        /// Uses only the first element with that tag anywhere in the document. A missing element,
        /// or text that bool.TryParse rejects, gives the default; for example
        /// &lt;ThreadSafe&gt;yes&lt;/ThreadSafe&gt; gives true. The reassignment is needed because
        /// TryParse sets the result to false on failure.
        /// </summary>
        private bool ParseBoolSetting(string elementName, bool defaultValue, XmlDocument xmlDocument)
        {
            bool result = defaultValue;

            XmlNodeList? elements = xmlDocument.GetElementsByTagName(elementName);
            if (elements != null && elements.Count > 0)
            {
                XmlNode? element = elements.Item(0);
                if (element != null && !bool.TryParse(element.InnerText, out result))
                {
                    result = defaultValue;
                }
            }

            return result;
        }

        /// <summary>
        /// Clears this instance's tables first, so a parse that throws partway leaves them holding
        /// only what was added before the failure. Reads the settings, then the Task elements, then
        /// the Variable elements, and returns a new name-to-generator map that the caller either
        /// stores or discards.
        /// </summary>
        [Obsolete]
        private Dictionary<string, ISignalGenerator> ParseConfiguration(string modelFiles)
        {
            Dictionary<string, ISignalGenerator> result = new Dictionary<string, ISignalGenerator>();
            variableInfos.Clear();
            taskInfos.Clear();

            XmlDocument xmlDocument = CreateXMLDocument(modelFiles);

            eventsThrowException = ParseBoolSetting("EventsThrowException", false, xmlDocument);
            dacClockSupported = ParseBoolSetting("SupportDAQClock", true, xmlDocument);
            useSameSignalGeneratorForCalibrationAndMeasurement = ParseBoolSetting("UseSameSignalGeneratorForCalibrationAndMeasurement", false, xmlDocument);
            toggleReadWrite = ParseBoolSetting("ToggleReadWrite", false, xmlDocument);
            invalidDAQClockValue = ParseBoolSetting("InvalidDAQClockValue", false, xmlDocument);
            startSimulationException = ParseBoolSetting("StartSimulationException", false, xmlDocument);
            restartTimeOnStartSimulation = ParseBoolSetting("RestartTimeOnStartSimulation", false, xmlDocument);
            // ThreadSafe true, the default, turns the synchronous-call check off. The flag is
            // static, so it affects every instance.
            StaticThreadSafeChecker.CheckCallsAreSynchrone = !ParseBoolSetting("ThreadSafe", true, xmlDocument);
            createIntTimeVectorError = ParseBoolSetting("IntTimeVectorError", false, xmlDocument);

            // A task without a period is event triggered with period 0. The period is parsed with
            // en-US rules, so "0.01" reads the same under any culture. With name "T" and
            // clones="2", the tasks are "T", "T_0" and "T_1", all with the same settings.
            foreach (XmlNode node in xmlDocument.GetElementsByTagName("Task"))
            {
                XmlAttribute? taskName = node.Attributes!["name"];
                XmlAttribute? period = node.Attributes!["period"];
                XmlAttribute? clones = node.Attributes!["clones"];
                XmlAttribute? startCaptureDelay = node.Attributes!["startCaptureDelay"];

                // int.Parse throws FormatException on text that is not a number; the name
                // attribute is required, since a missing one fails when dereferenced.
                int cloneCount = clones == null ? 0 : int.Parse(clones.InnerText);
                string taskCommonName = taskName!.InnerText;
                TaskType taskType = period == null ? TaskType.EVENT_TRIGGERED : TaskType.PERIODIC;
                double periodValue = period == null ? 0 : double.Parse(period.InnerText, new CultureInfo("en-US"));
                int startCaptureDelayValue = startCaptureDelay == null ? 0 : int.Parse(startCaptureDelay.InnerText);

                AddTaskInfo(taskCommonName, periodValue, taskType, startCaptureDelayValue);

                for (int i = 0; i < cloneCount; i++)
                {
                    AddTaskInfo(string.Format("{0}_{1}", taskCommonName, i), periodValue, taskType, startCaptureDelayValue);
                }
            }

            foreach (XmlNode node in xmlDocument.GetElementsByTagName("Variable"))
            {
                XmlAttribute? name = node.Attributes!["name"];
                XmlAttribute? readAttribute = node.Attributes!["readable"];
                XmlAttribute? writeAttribute = node.Attributes!["writeable"];
                XmlAttribute? type = node.Attributes!["type"];
                XmlAttribute? signal = node.Attributes!["signal"];
                XmlAttribute? defaultValue = node.Attributes!["default"];
                XmlAttribute? xSizeAttribute = node.Attributes!["xSize"];
                XmlAttribute? ySizeAttribute = node.Attributes!["ySize"];
                XmlAttribute? cloneAttribute = node.Attributes!["clones"];
                XmlAttribute? groupsAttribute = node.Attributes!["groups"];
                XmlAttribute? errorAttribute = node.Attributes!["error"];
                XmlAttribute? errorDelayAttribute = node.Attributes!["errorDelay"];
                XmlAttribute? availableTasksAttribute = node.Attributes!["availableTasks"];

                // calling int.Parse with null is not allowed
                int cloneCount = cloneAttribute == null ? 0 : int.Parse(cloneAttribute.InnerText);
                // calling bool.Parse without null throws exeption => if it is null => no groups supported
                bool groups = groupsAttribute == null ? false : bool.Parse(groupsAttribute.InnerText);
                string? defaultValueResult = defaultValue != null ? defaultValue.InnerText : null;

                #region error parsing
                // "true" maps to NotSupportedException and "false" to None; any other text must
                // name an ErrorType member, or an ArgumentException is thrown.
                ErrorType error = ErrorType.None;

                if (errorAttribute != null)
                {
                    bool boolValue;
                    if (bool.TryParse(errorAttribute.InnerText, out boolValue))
                    {
                        error = boolValue ? ErrorType.NotSupportedException : ErrorType.None;
                    }
                    else
                    {
                        if (!Enum.TryParse<ErrorType>(errorAttribute.InnerText, out error))
                        {
                            throw new ArgumentException("Wrong ErrorType Enum value: " + errorAttribute.InnerText);
                        }
                    }
                }
                else
                {
                    error = ErrorType.None;
                }

                // -1 is kept when the errorDelay attribute is absent.
                int errorDelay = -1;
                if (errorDelayAttribute != null)
                {
                    errorDelay = int.Parse(errorDelayAttribute.InnerText);
                }

                // One ErrorInfo object is made per Variable element, and every clone of that
                // element shares it.
                ErrorInfo errorInfo = new ErrorInfo(error, errorDelay);

                #endregion
                string nameResult = name!.InnerText;
                // calling bool.Parse with null is not allowed
                bool readalble = readAttribute == null || bool.Parse(readAttribute.InnerText);
                // calling bool.Parse with null is not allowed
                bool writableResult = writeAttribute == null || bool.Parse(writeAttribute.InnerText);

                // The type attribute is required, and only the listed lowercase names are
                // accepted; any other name throws NotSupportedException.
                string typeResult = type!.InnerText;
                DataType typeValue;
                switch (typeResult)
                {
                    case "double":
                        typeValue = DataType.DOUBLE;
                        break;
                    case "int":
                        typeValue = DataType.INT;
                        break;
                    case "uint":
                        typeValue = DataType.UINT;
                        break;
                    case "bool":
                        typeValue = DataType.BOOLEAN;
                        break;
                    case "string":
                        typeValue = DataType.STRING;
                        break;
                    case "double_vector":
                        typeValue = DataType.DOUBLE_VECTOR;
                        break;
                    case "int_vector":
                        typeValue = DataType.INT_VECTOR;
                        break;
                    case "uint_vector":
                        typeValue = DataType.UINT_VECTOR;
                        break;
                    case "bool_vector":
                        typeValue = DataType.BOOLEAN_VECTOR;
                        break;
                    case "double_matrix":
                        typeValue = DataType.DOUBLE_MATRIX;
                        break;
                    case "int_matrix":
                        typeValue = DataType.INT_MATRIX;
                        break;
                    case "uint_matrix":
                        typeValue = DataType.UINT_MATRIX;
                        break;
                    case "bool_matrix":
                        typeValue = DataType.BOOLEAN_MATRIX;
                        break;
                    default:
                        throw new NotSupportedException();
                }

                // calling ulong.Parse with null is not allowed
                UInt64 xSize = xSizeAttribute == null ? 0 : ulong.Parse(xSizeAttribute.InnerText);
                // calling ulong.Parse with null is not allowed
                UInt64 ySize = ySizeAttribute == null ? 0 : ulong.Parse(ySizeAttribute.InnerText);
                // Split does not trim, so "A, B" gives "A" and " B"; clones share this same list.
                IList<string> availableTasks = new List<string>();

                if (availableTasksAttribute != null)
                {
                    availableTasks = availableTasksAttribute.InnerText.Split(',');
                }

                // The signal attribute is required; CreateSignalGenerator accepts "fast",
                // "parameter" or "raw".
                string signalValue = signal!.InnerText;

                InternalVariableInfo variableInfo = new InternalVariableInfo(new MAPortVariableInfo { DataType = typeValue, Name = nameResult, Readable = readalble, Writeable = writableResult, XSize = xSize, YSize = ySize, AvailableTasks = availableTasks },
                                                           signalValue, defaultValueResult, errorInfo);

                // A duplicate variable name, clone names included, makes Add throw
                // ArgumentException.
                variableInfos.Add(new KeyValuePair<string, InternalVariableInfo>(nameResult, variableInfo));
                result.Add(nameResult, GetSignalGenerator(variableInfo));

                // With name "v" and clones="2", the clones are "v_0" and "v_1", or "v_0.v_0" and
                // "v_1.v_1" when groups is true. Each clone gets its own info object and its own
                // generator.
                for (int i = 0; i < cloneCount; i++)
                {
                    string cloneName = string.Format("{0}_{1}", nameResult, i);

                    if (groups)
                    {
                        cloneName = cloneName + "." + cloneName;
                    }

                    // use the same name + "_" + x for signal generator and MAPortVariableInfo
                    variableInfo = new InternalVariableInfo(new MAPortVariableInfo
                                                            {
                                                                DataType = typeValue,
                                                                Name = cloneName,
                                                                Readable = readalble,
                                                                Writeable = writableResult,
                                                                XSize = xSize,
                                                                YSize = ySize,
                                                                AvailableTasks = availableTasks
                                                            },
                                                           signalValue, defaultValueResult, errorInfo);

                    variableInfos.Add(new KeyValuePair<string, InternalVariableInfo>(cloneName, variableInfo));
                    result.Add(cloneName, GetSignalGenerator(variableInfo));
                }
            }

            return result;
        }

        /// <summary>
        /// Samples the generator at the current DAQClockInternal and wraps the result with the
        /// matching testbench value factory method. The generator's generic type argument selects
        /// the branch, and an unmatched type throws NotSupportedException.
        /// </summary>
        private IBaseValue? ReadVariable(ISignalGenerator baseSignalGenerator)
        {
            IBaseValue? result = null;

            double currentValue = DAQClockInternal;

            if (baseSignalGenerator is BaseSignalGenerator<bool>)
            {
                BaseSignalGenerator<bool> baseSignalGeneratorBool = (baseSignalGenerator as BaseSignalGenerator<bool>)!;
                result = testbench.ValueFactory.CreateBooleanValue(baseSignalGeneratorBool.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<bool>>>)
            {
                BaseSignalGenerator<IList<IList<bool>>> baseSignalGeneratorBool = (baseSignalGenerator as BaseSignalGenerator<IList<IList<bool>>>)!;
                result = testbench.ValueFactory.CreateBooleanMatrixValue(baseSignalGeneratorBool.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<bool>>)
            {
                BaseSignalGenerator<IList<bool>> baseSignalGeneratorBool = (baseSignalGenerator as BaseSignalGenerator<IList<bool>>)!;
                result = testbench.ValueFactory.CreateBooleanVectorValue(baseSignalGeneratorBool.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<double>)
            {
                BaseSignalGenerator<double> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<double>)!;
                result = testbench.ValueFactory.CreateFloatValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<double>>>)
            {
                BaseSignalGenerator<IList<IList<double>>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<IList<double>>>)!;
                result = testbench.ValueFactory.CreateFloatMatrixValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<double>>)
            {
                BaseSignalGenerator<IList<double>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<double>>)!;
                result = testbench.ValueFactory.CreateFloatVectorValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<long>)
            {
                // INT variables use Int64 generators, which are the same type as long, so they
                // match this branch.
                BaseSignalGenerator<long> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<long>)!;
                result = testbench.ValueFactory.CreateIntValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<long>>>)
            {
                BaseSignalGenerator<IList<IList<long>>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<IList<long>>>)!;
                result = testbench.ValueFactory.CreateIntMatrixValue(baseSignalGeneratorDouble.Read(currentValue));
            }

            else if (baseSignalGenerator is BaseSignalGenerator<IList<long>>)
            {
                BaseSignalGenerator<IList<long>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<long>>)!;
                result = testbench.ValueFactory.CreateIntVectorValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<string>)
            {
                BaseSignalGenerator<string> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<string>)!;
                result = testbench.ValueFactory.CreateStringValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<ulong>)
            {
                BaseSignalGenerator<ulong> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<ulong>)!;
                result = testbench.ValueFactory.CreateUintValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<ulong>>>)
            {
                BaseSignalGenerator<IList<IList<ulong>>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<IList<ulong>>>)!;
                result = testbench.ValueFactory.CreateUintMatrixValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<ulong>>)
            {
                BaseSignalGenerator<IList<ulong>> baseSignalGeneratorDouble = (baseSignalGenerator as BaseSignalGenerator<IList<ulong>>)!;
                result = testbench.ValueFactory.CreateUintVectorValue(baseSignalGeneratorDouble.Read(currentValue));
            }
            else
            {
                throw new NotSupportedException();
            }
            return result;
        }

        /// <summary>
        /// Reads the clock separately for each generator, so the reset times differ slightly with
        /// the position in the loop.
        /// </summary>
        private void ResetSignalGenerators()
        {
            foreach (ISignalGenerator baseSignalGenerator in SignalGenerators!.Values)
            {
                baseSignalGenerator.Reset(DAQClockInternal);
            }
        }

        /// <summary>
        /// The value is cast to the CYREVIK interface that matches the generator type, so a mismatched
        /// value type throws InvalidCastException.
        /// </summary>
        private void WriteVariable(ISignalGenerator baseSignalGenerator, IBaseValue baseValue)
        {
            // The branches mirror ReadVariable, one for each generic type that
            // CreateSignalGenerator can produce.
            if (baseSignalGenerator is BaseSignalGenerator<bool>)
            {
                (baseSignalGenerator as BaseSignalGenerator<bool>)!.Write(((IBooleanValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<bool>>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<IList<bool>>>)!.Write(((IBooleanMatrixValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<bool>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<bool>>)!.Write(((IBooleanVectorValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<double>)
            {
                (baseSignalGenerator as BaseSignalGenerator<double>)!.Write(((IFloatValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<double>>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<IList<double>>>)!.Write(((IFloatMatrixValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<double>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<double>>)!.Write(((IFloatVectorValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<long>)
            {
                (baseSignalGenerator as BaseSignalGenerator<long>)!.Write(((IIntValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<long>>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<IList<long>>>)!.Write(((IIntMatrixValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<long>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<long>>)!.Write(((IIntVectorValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<string>)
            {
                (baseSignalGenerator as BaseSignalGenerator<string>)!.Write(((IStringValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<ulong>)
            {
                (baseSignalGenerator as BaseSignalGenerator<ulong>)!.Write(((IUintValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<IList<ulong>>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<IList<ulong>>>)!.Write(((IUintMatrixValue)baseValue).Value);
            }
            else if (baseSignalGenerator is BaseSignalGenerator<IList<ulong>>)
            {
                (baseSignalGenerator as BaseSignalGenerator<IList<ulong>>)!.Write(((IUintVectorValue)baseValue).Value);
            }
            else
            {
                throw new NotSupportedException();
            }
        }
    }
}

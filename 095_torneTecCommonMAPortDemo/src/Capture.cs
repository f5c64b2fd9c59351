/*
 * Captures variable values over an MAPort. Start creates one signal generator per name in
 * Variables, starts each at the port's DAQ clock and sets the state to Capturing. FetchInternal
 * reads every generator up to one shared clock reading, runs the samples through the trigger
 * engine if a trigger is set, and caches a CaptureResult with one signal group named after the
 * task. Fetch hands that cached result out once and then clears it. Stop runs a last
 * FetchInternal, returns the state to Configure and drops the generators. Start, FetchInternal and
 * Stop all lock the taskInfo object.
 */
using torneTec.Common.MAPortDemo.SignalGenerator;
using torneTec.Common.MAPortDemo.Trigger;
using CYREVIK.XIL.Interfaces.Testbench;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using System.Collections;

namespace torneTec.Common.MAPortDemo;

internal class Capture : ICapture
{
    /// <summary>
    /// Maps each started variable's info to its generator; Start fills it and Stop empties it.
    /// FetchInternal walks it in enumeration order, and that order decides which entry comes first
    /// when a FastSignalGenerator reuses data already gathered.
    /// </summary>
    private readonly Dictionary<IMAPortVariableInfo, ISignalGenerator> signalGenerators = [];

    /// <summary>
    /// Holds the start and stop triggers. Start re-initializes it, FetchInternal passes samples
    /// through it whenever either trigger is set, and its Finished flag drives the Finished state.
    /// </summary>
    private readonly TriggerEngine triggerEngine = new();

    private readonly MAPort maPort;

    private readonly ITaskInfo taskInfo;

    private readonly Testbench testbench;

    /// <summary>
    /// Cached result: while it is non-null, FetchInternal returns without reading the generators.
    /// Fetch clears it after handing it out, and Start resets it to null.
    /// </summary>
    private CaptureResult captureResult;

    private CaptureState captureState;

    private ISignalValue lastSignalValue;

    /// <summary>
    /// Only 0 or -1 is stored here; Start passes Init(false) for 0 and Init(true) for -1.
    /// </summary>
    private long retriggering;

    /// <summary>
    /// DAQ clock value read at Start. It is null before that, and results then get start time 0
    /// through GetValueOrDefault.
    /// </summary>
    private double? startTime;

    /// <summary>
    /// Time vector of the generator that Fetch&lt;T&gt; read last; each generator it reads
    /// overwrites it. The untriggered path gives every signal this time axis, and the trigger
    /// engine receives it as input.
    /// </summary>
    private IList<double> timeStamps;

    /// <summary>
    /// Passed into every CaptureResult built here, where it makes the Events getter throw.
    /// </summary>
    private bool eventsThrowException;

    public Capture(ITaskInfo taskInfo, Testbench testbench, MAPort maPort, bool eventsThrowException)
    {
        this.eventsThrowException = eventsThrowException;
        this.testbench = testbench;
        this.maPort = maPort;
        this.taskInfo = taskInfo;
    }

    public ICaptureResult CaptureResult
    {
        get
        {
            using (new StaticThreadSafeChecker())
            {
                return this.captureResult;
            }
        }
    }

    /// <summary>
    /// Fixed at 1: setting 1 does nothing, and any other value throws NotSupportedException.
    /// </summary>
    public ulong Downsampling
    {
        get => 1;
        set
        {
            if (value != 1)
            {
                throw new NotSupportedException("Downsampling not supported");
            }
        }
    }

    [Obsolete]
    public DurationUnit DurationUnit
    {
        get => DurationUnit.seconds;
        set
        {
            if (value != DurationUnit.seconds)
            {
                throw new NotSupportedException("Duration unit samples not supported.");
            }
        }
    }

    public long MinBufferSize { get; set; }

    public IPort Port { get => this.maPort; }

    /// <summary>
    /// Example: setting 5 throws NotSupportedException, while -1 is stored and enables retriggering
    /// in the trigger engine at the next Start.
    /// </summary>
    public long Retriggering
    {
        get => this.retriggering;
        set
        {
            if (value != 0 && value != -1)
            {
                throw new NotSupportedException();
            }

            this.retriggering = value;
        }
    }

    public CaptureState State
    {
        get
        {
            using (new StaticThreadSafeChecker())
            {
                return this.captureState;
            }
        }
    }

    /// <summary>
    /// Read by Start, so it must be set before Start; if it is null, Start's foreach throws.
    /// </summary>
    public IList<string> Variables { get; set; }

    /// <summary>
    /// Removes both triggers so the next rebuild takes the untriggered path; the variable list and
    /// the running generators stay as they are.
    /// </summary>
    public void ClearConfiguration()
    {
        using (new StaticThreadSafeChecker())
        {
            this.triggerEngine.StopTrigger = null;
            this.triggerEngine.StartTrigger = null;
        }
    }

    // The analyzer raises SA1202 here wrongly, and that is still unfixed
#pragma warning disable SA1202
    public void Dispose()
    {
    }
#pragma warning restore SA1202

    /// <summary>
    /// Returns the result that FetchInternal built, or the one already cached, exactly once. The
    /// field is cleared afterwards, so the next call builds a new result from the generators.
    /// </summary>
    [Obsolete]
    public ICaptureResult Fetch(bool whenFinished)
    {
        using (new StaticThreadSafeChecker())
        {
            ICaptureResult ret = null;

            this.FetchInternal(whenFinished);

            if (this.captureResult != null)
            {
                ret = this.captureResult;
                this.captureResult = null;
            }

            return ret;
        }
    }

    [Obsolete]
    public void FetchInternal(bool whenFinished)
    {
        // Rebuilds only when nothing is cached. Example: Stop builds a result and switches to
        // Configure. A following Fetch skips this block and returns that result, and only a second
        // Fetch reaches the Configure check and throws.
        if (this.captureResult == null)
        {
            lock (this.taskInfo)
            {
                if (this.captureState == CaptureState.Configure)
                {
                    throw new Exception("Call Fetch in state configure not allowed.");
                }

                var signalGroups = new Dictionary<string, ISignalGroupValue>();

                var signalValues = new Dictionary<string, ISignalValue>();

                // One clock reading serves all generators, so every variable is sampled up to the
                // same time.
                var currentTimeStamp = this.maPort.DAQClockInternal;

                IDictionary<string, IEnumerable> samples = new Dictionary<string, IEnumerable>();
                // Dispatches on each variable's data type to the typed Fetch<T>. Any other type
                // throws NotSupportedException, and the fetch ends without a new result.
                foreach (var item in this.signalGenerators)
                {
                    string variableName = item.Key.Name;
                    switch (item.Key.DataType)
                    {
                        case DataType.BOOLEAN:
                            this.Fetch<bool>(variableName, currentTimeStamp, item.Value, samples);
                            break;
                        case DataType.DOUBLE:
                            this.Fetch<double>(variableName, currentTimeStamp, item.Value, samples);
                            break;
                        case DataType.LONG:
                            this.Fetch<long>(variableName, currentTimeStamp, item.Value, samples);
                            break;
                        case DataType.STRING:
                            this.Fetch<string>(variableName, currentTimeStamp, item.Value, samples);
                            break;
                        case DataType.ULONG:
                            this.Fetch<ulong>(variableName, currentTimeStamp, item.Value, samples);
                            break;
                        default: throw new NotSupportedException();
                    }
                }

                IDictionary<string, string> settings;
                if (this.triggerEngine.StartTrigger != null || this.triggerEngine.StopTrigger != null)
                {
                    // The tuple carries the time stamps kept after triggering (Item1), the samples
                    // per variable name as object lists (Item2), and settings (Item3). The
                    // settings become the result's metadata, from which CaptureResult derives its
                    // events.
                    var triggerResult = this.triggerEngine.HandleSampes(this.timeStamps, samples);
                    settings = triggerResult.Item3;
                    foreach (var sigGenerator in this.signalGenerators)
                    {
                        var varInfo = sigGenerator.Key;
                        DataType dataType = varInfo.DataType;
                        string variableName = varInfo.Name;
                        switch (dataType)
                        {
                            case DataType.BOOLEAN:
                                {
                                    // If the port's CreateIntTimeVectorError flag is false, the
                                    // time axis is the triggered time stamps as a float vector. If
                                    // it is true, the time axis is an integer vector holding a
                                    // single 0.
                                    var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(triggerResult.Item1) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateBooleanVectorValue(this.ConvertList<bool>(triggerResult.Item2[variableName])));
                                    signalValues.Add(variableName, signalVal);
                                    break;
                                }

                            case DataType.DOUBLE:
                                {
                                    var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(triggerResult.Item1) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateFloatVectorValue(this.ConvertList<double>(triggerResult.Item2[variableName])));
                                    signalValues.Add(variableName, signalVal);
                                    break;
                                }

                            case DataType.LONG:
                                {
                                    var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(triggerResult.Item1) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateIntVectorValue(this.ConvertList<long>(triggerResult.Item2[variableName])));
                                    signalValues.Add(variableName, signalVal);
                                    break;
                                }

                            case DataType.STRING:
                                {
                                    var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(triggerResult.Item1) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateStringVectorValue(this.ConvertList<string>(triggerResult.Item2[variableName])));
                                    signalValues.Add(variableName, signalVal);
                                    break;
                                }

                            case DataType.ULONG:
                                {
                                    var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(triggerResult.Item1) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateUintVectorValue(this.ConvertList<ulong>(triggerResult.Item2[variableName])));
                                    signalValues.Add(variableName, signalVal);
                                    break;
                                }

                            default: throw new NotSupportedException();
                        }
                    }
                }
                else
                {
                    settings = new Dictionary<string, string>();
                    foreach (var sigGenerator in this.signalGenerators)
                    {
                        var varInfo = sigGenerator.Key;
                        var variableName = varInfo.Name;
                        // A FastSignalGenerator placed after the first entry gets lastSignalValue,
                        // the DOUBLE signal built most recently, instead of a value of its own. If
                        // it is the first entry, signalValues is still empty and its value is
                        // built below.
                        if (sigGenerator.Value is FastSignalGenerator && signalValues.Count > 0)
                        {
                            signalValues.Add(variableName, this.lastSignalValue);
                        }
                        else
                        {
                            DataType dataType = varInfo.DataType;
                            switch (dataType)
                            {
                                case DataType.BOOLEAN:
                                    {
                                        // The casts require each generator's sample collection to
                                        // be an IList of the matching element type; otherwise they
                                        // throw InvalidCastException.
                                        var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(this.timeStamps) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateBooleanVectorValue((IList<bool>)samples[variableName]));
                                        signalValues.Add(variableName, signalVal);
                                        break;
                                    }

                                case DataType.DOUBLE:
                                    {
                                        var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(this.timeStamps) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateFloatVectorValue((IList<double>)samples[variableName]));
                                        signalValues.Add(variableName, signalVal);
                                        this.lastSignalValue = signalVal;
                                        break;
                                    }

                                case DataType.LONG:
                                    {
                                        var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(this.timeStamps) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateIntVectorValue((IList<long>)samples[variableName]));
                                        signalValues.Add(variableName, signalVal);
                                        break;
                                    }

                                case DataType.STRING:
                                    {
                                        var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(this.timeStamps) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateStringVectorValue((IList<string>)samples[variableName]));
                                        signalValues.Add(variableName, signalVal);
                                        break;
                                    }

                                case DataType.ULONG:
                                    {
                                        var signalVal = new SignalValue(dataType, (this.maPort.CreateIntTimeVectorError == false) ? this.testbench.ValueFactory.CreateFloatVectorValue(this.timeStamps) : this.testbench.ValueFactory.CreateIntVectorValue(new long[1]), this.testbench.ValueFactory.CreateUintVectorValue((IList<ulong>)samples[variableName]));
                                        signalValues.Add(variableName, signalVal);
                                        break;
                                    }

                                default: throw new NotSupportedException();
                            }
                        }
                    }
                }

                // All signals go into a single group keyed by the task's name.
                var signalGroup = new SignalGroupValue(signalValues);
                signalGroups.Add(this.taskInfo.Name, signalGroup);
                this.captureResult = new CaptureResult(this.startTime.GetValueOrDefault(), signalGroups, settings, this.eventsThrowException);
            }

            // Checked only after a rebuild, so while a result is cached the switch to Finished
            // waits until that result has been fetched.
            if (this.triggerEngine.Finished)
            {
                this.captureState = CaptureState.Finished;
            }
        }
    }

    public void SetStartTriggerCondition(IWatcher triggerDefinition, double delay = 0)
    {
        throw new NotSupportedException();
    }

    /// <summary>
    /// Accepts only an IDurationWatcher. Its Duration becomes a DurationTrigger that replaces any
    /// earlier stop trigger, and any other watcher type throws NotSupportedException.
    /// </summary>
    [Obsolete]
    public void SetStopTriggerCondition(IWatcher triggerDefinition, double delay = 0)
    {
        using (new StaticThreadSafeChecker())
        {
            if (triggerDefinition is IDurationWatcher)
            {
                var durWatcher = triggerDefinition as IDurationWatcher;
                if (this.DurationUnit != DurationUnit.samples)
                {
                    this.triggerEngine.StopTrigger = new DurationTrigger(durWatcher.Duration);
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                throw new NotSupportedException();
            }
        }
    }

    /// <summary>
    /// Sleeps for the task's StartCaptureDelay while holding the taskInfo lock, so fetches and
    /// stops wait for the sleep to end. If taskInfo is not a TaskInfo, the as-cast yields null and
    /// the call throws. If a variable info is already a key, for example after a second Start
    /// without Stop, Dictionary.Add throws ArgumentException.
    /// </summary>
    [Obsolete]
    public void Start(ICaptureResultWriter writer)
    {
        using (new StaticThreadSafeChecker())
        {
            lock (this.taskInfo)
            {
                Thread.Sleep((this.taskInfo as TaskInfo).StartCaptureDelay);
                this.triggerEngine.Init(this.Retriggering != 0);
                this.captureState = CaptureState.Capturing;
                this.startTime = this.maPort.DAQClockInternal;
                this.captureResult = null;

                foreach (var variable in this.Variables)
                {
                    var varInfo = this.maPort.VariableInfos[variable];
                    var generator = this.maPort.GetSignalGenerator(varInfo);
                    generator.StartCapture(this.startTime.GetValueOrDefault(), this.taskInfo);
                    this.signalGenerators.Add(varInfo.VariableInfo, generator);
                }
            }
        }
    }

    /// <summary>
    /// Fetches once more before dropping the generators, so the final samples remain available as
    /// the cached result.
    /// </summary>
    [Obsolete]
    public void Stop()
    {
        using (new StaticThreadSafeChecker())
        {
            lock (this.taskInfo)
            {
                this.FetchInternal(false);
                this.captureState = CaptureState.Configure;
                this.signalGenerators.Clear();
            }
        }
    }

    /// <summary>
    /// Unboxes each element into T, so the runtime types must match exactly. For example, a boxed
    /// long cast to double throws InvalidCastException.
    /// </summary>
    private IList<T> ConvertList<T>(IList<object> source)
    {
        IList<T> converted = new List<T>(source.Count);
        foreach (object val in source)
        {
            converted.Add((T)val);
        }

        return converted;
    }

    /// <summary>
    /// A FastSignalGenerator of matching type reuses the first sample collection once samples is
    /// non-empty, and it leaves timeStamps unchanged. Any other generator is read up to
    /// currentTimeStamp and its time vector replaces timeStamps. A generator that is not a
    /// BaseSignalGenerator&lt;T&gt; makes the as-cast null, and the call throws.
    /// </summary>
    private void Fetch<T>(string variableName, double currentTimeStamp, ISignalGenerator signalGenerator, IDictionary<string, IEnumerable> samples)
    {
        if (signalGenerator is BaseSignalGenerator<T> && signalGenerator is FastSignalGenerator && samples.Count != 0)
        {
            samples.Add(variableName, samples.Values.First());
        }
        else
        {
            var val = (signalGenerator as BaseSignalGenerator<T>).Fetch(currentTimeStamp);
            this.timeStamps = val.Item1;
            samples.Add(variableName, val.Item2);
        }
    }
}

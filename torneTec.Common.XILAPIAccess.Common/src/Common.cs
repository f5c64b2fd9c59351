// The XIL API access library that the wrapper calls, written from the wrapper's calls.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using Google.Protobuf;
using NLog;
using torneTec.Common.XILAPIAccess.Common.Capture;
using torneTec.Common.XILAPIAccess.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using ErrorCode = torneTec.Common.XILAPIAccess.Exception.ErrorCode;

namespace torneTec.Common.XILAPIAccess.Exception
{
    /// <summary>Error codes of the XIL API access.</summary>
    public enum ErrorCode
    {
        /// <summary>
        /// The members carry no explicit numbers, so each value is its position counted from 0;
        /// inserting a member anywhere but at the end shifts the numbers of every member after it.
        /// </summary>
        InternalAPIError,
        XilConnectFailed,
        MAPIincompatible,
        MAPortNotSupported,
        ConfigurationFailed,
        SimulationStartFailed,
        SimulationStopFailed,
        TargetTimeFailed,
        ReadFailed,
        WriteFailed,
        StoreValuesFailed,
        APIXILErrorInitialMeasurement,
        APIXILErrorStartMeasurement,
        APIXILErrorStopMeasurement,
        APIXILErrorFetchMeasurementData,
        APIXILErrorFetchEvents,
        APIXILErrorWriteCalibrationFailed,
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Exception
{
    /// <summary>An error of the XIL API access with its error code.</summary>
    public class APIException : System.Exception
    {
        /// <summary>
        /// The message becomes the base exception's Message, and the code is kept so callers can
        /// tell the failing step apart without parsing the text.
        /// </summary>
        public APIException(string message, ErrorCode errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// Set only in the constructor, so an exception keeps the code it was thrown with.
        /// </summary>
        public ErrorCode ErrorCode { get; }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Base
{
    /// <summary>Writes exceptions to the log.</summary>
    public static class ExceptionLogger
    {
        /// <summary>
        /// NLog names this logger after the enclosing class, so its entries can be filtered apart
        /// from the other loggers of this library.
        /// </summary>
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public static void Log(System.Exception exception)
        {
            // Writes at Error level with the exception attached, so the log gets its type and
            // stack trace; a null exception throws NullReferenceException here.
            Logger.Error(exception, exception.Message);
        }
    }

    /// <summary>
    /// Shows a message the first time its key occurs; later occurrences are counted and reported
    /// once more with their number when the count reaches MaxRepetitions, then no more.
    /// </summary>
    public class ErrorHandler
    {
        /// <summary>
        /// With 10, the first occurrence of a key shows its message, the 2nd to 9th are only
        /// counted, the 10th calls showNoMoreMessages(10), and the 11th onward do nothing.
        /// </summary>
        public const int MaxRepetitions = 10;

        /// <summary>
        /// One counter per key; entries are only removed by ResetAll.
        /// </summary>
        private readonly Dictionary<string, int> counts = new Dictionary<string, int>();

        public void HandleMessage(string key, Action showMessage, Action<int> showNoMoreMessages)
        {
            // Both callbacks run while the lock is held, so a callback that blocks, such as a
            // modal dialog, holds up every other caller of this handler until it returns.
            lock (counts)
            {
                // A new key yields 0 here, so the increment below makes its first count 1.
                counts.TryGetValue(key, out int count);
                counts[key] = ++count;
                if (count == 1)
                {
                    showMessage();
                }
                else if (count == MaxRepetitions)
                {
                    showNoMoreMessages(count);
                }
            }
        }

        /// <summary>
        /// After this, every key counts from zero again, so each message is shown once more on its
        /// next occurrence.
        /// </summary>
        public void ResetAll()
        {
            lock (counts)
            {
                counts.Clear();
            }
        }
    }

    /// <summary>A lock that LockHandler holds for the time of a using block.</summary>
    public class CriticalSection
    {
        /// <summary>
        /// Internal so that only LockHandler in this assembly can take the lock.
        /// </summary>
        internal readonly object SyncRoot = new object();
    }

    public sealed class LockHandler : IDisposable
    {
        private readonly CriticalSection criticalSection;

        /// <summary>
        /// Blocks until the lock is free; Monitor is re-entrant, so the same thread may nest
        /// handlers on one section. A null section throws before anything is locked.
        /// </summary>
        public LockHandler(CriticalSection criticalSection)
        {
            this.criticalSection = criticalSection;
            Monitor.Enter(criticalSection.SyncRoot);
        }

        /// <summary>
        /// Each handler must be disposed once, on the thread that created it; Monitor.Exit throws
        /// SynchronizationLockException if that thread does not hold the lock.
        /// </summary>
        public void Dispose()
        {
            Monitor.Exit(criticalSection.SyncRoot);
        }
    }

    /// <summary>The high resolution counter that time stamps of polled values are taken from.</summary>
    public static class NativeMethods
    {
        /// <summary>
        /// Returns Stopwatch ticks, which count Stopwatch.Frequency per second, and always reports
        /// success.
        /// </summary>
        public static bool QueryPerformanceCounter(out long counter)
        {
            counter = Stopwatch.GetTimestamp();
            return true;
        }
    }

    /// <summary>Converts strings to the fixed size UTF-16 field (255 characters) of a record.</summary>
    public static class StringVariableHelper
    {
        /// <summary>
        /// 255 UTF-16 characters take two bytes each, so every converted field is 510 bytes long.
        /// </summary>
        public const int MaxLength = 255;

        public static byte[] ConvertString(string value)
        {
            // The array starts zero-filled, so a null string gives 510 zero bytes and a short one
            // is padded with zeros; "AB" fills the first 4 bytes and leaves 506 zeros.
            var result = new byte[MaxLength * 2];
            if (value != null)
            {
                // Cutting to 255 characters before encoding keeps the bytes within the 510-byte
                // field, so the copy below cannot overrun it.
                byte[] bytes = Encoding.Unicode.GetBytes(value.Length > MaxLength ? value.Substring(0, MaxLength) : value);
                Buffer.BlockCopy(bytes, 0, result, 0, bytes.Length);
            }

            return result;
        }
    }

    /// <summary>Copies the bytes of a measured value to the position of a signal in a record.</summary>
    public class ByteCopyHelper
    {
        /// <summary>
        /// The record buffer is supplied by the caller and filled in place by every CopyToResult
        /// call; this class never resizes it.
        /// </summary>
        private readonly byte[] result;

        public ByteCopyHelper(byte[] result)
        {
            this.result = result;
        }

        public void CopyToResult(byte[] value, SignalInfo signalInfo)
        {
            PositionInfo position = signalInfo.PositionInfo;
            // Copies the signal's Length, but no more than the value holds after SourceOffset: a
            // value of 8 bytes with SourceOffset 4 and Length 8 copies min(8, 4) = 4 bytes. Offset
            // plus that length must fit in the record, otherwise Buffer.BlockCopy throws
            // ArgumentException.
            int length = (int)Math.Min(position.Length, (uint)Math.Max(0, value.Length - (int)position.SourceOffset));
            Buffer.BlockCopy(value, (int)position.SourceOffset, result, (int)position.Offset, length);
        }
    }

    /// <summary>Measures the durations of the steps of a capture (one monitor a capture name) and logs them when enabled.</summary>
    public class PerformanceMonitor
    {
        public enum MonitorElementType { Fetch, FetchResult, WaitFunction }

        /// <summary>
        /// One monitor per capture name for the life of the process; entries are never removed.
        /// </summary>
        private static readonly Dictionary<string, PerformanceMonitor> Instances = new Dictionary<string, PerformanceMonitor>();
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly string name;
        private readonly Dictionary<MonitorElementType, TimeSpan> durations = new Dictionary<MonitorElementType, TimeSpan>();
        private bool enabled;
        private int variableCount;
        private long sampleCount;

        private PerformanceMonitor(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Callers asking for the same name share one monitor; the lock guards only the lookup, not
        /// the monitor's own fields.
        /// </summary>
        public static PerformanceMonitor GetInstance(string name)
        {
            lock (Instances)
            {
                if (!Instances.TryGetValue(name, out PerformanceMonitor monitor))
                {
                    monitor = new PerformanceMonitor(name);
                    Instances.Add(name, monitor);
                }

                return monitor;
            }
        }

        public long SampleCount => sampleCount;

        /// <summary>
        /// Call before each run: it sets the variable count and whether steps are logged, and
        /// resets the sample count and durations.
        /// </summary>
        public void Init(int variableCount, bool enabled)
        {
            this.variableCount = variableCount;
            this.enabled = enabled;
            sampleCount = 0;
            durations.Clear();
        }

        public IDisposable GetElement(MonitorElementType type)
        {
            return new Element(this, type);
        }

        /// <summary>Times a step of one signal group; the group's time counts to the step's type.</summary>
        public IDisposable GetElement(MonitorElementType type, string signalGroupName)
        {
            return new Element(this, type);
        }

        /// <summary>
        /// Adds to the total rather than replacing it; WriteStep does not reset it, so logged
        /// sample counts are cumulative since Init while durations are per step.
        /// </summary>
        public void UpdateSampleCount(long count)
        {
            sampleCount += count;
        }

        public void WriteStep()
        {
            if (enabled)
            {
                // Logs one line such as "Cap1: 3 variables, 120 samples, Fetch 2.5 ms,
                // WaitFunction 10 ms", only when Init enabled logging.
                Logger.Info("{0}: {1} variables, {2} samples, {3}", name, variableCount, sampleCount,
                    string.Join(", ", durations.Select(item => item.Key + " " + item.Value.TotalMilliseconds + " ms")));
            }

            // Cleared whether or not logging is enabled, so each step's durations start from zero.
            durations.Clear();
        }

        private sealed class Element : IDisposable
        {
            private readonly PerformanceMonitor monitor;
            private readonly MonitorElementType type;
            /// <summary>
            /// Started when GetElement creates the element, so the measured time runs from that
            /// call to Dispose.
            /// </summary>
            private readonly Stopwatch stopwatch = Stopwatch.StartNew();

            public Element(PerformanceMonitor monitor, MonitorElementType type)
            {
                this.monitor = monitor;
                this.type = type;
            }

            public void Dispose()
            {
                // A type's first element finds no entry and adds to TimeSpan.Zero; later elements
                // of that type add to its total. A second Dispose adds the elapsed time again,
                // measured from the same start.
                monitor.durations.TryGetValue(type, out TimeSpan duration);
                monitor.durations[type] = duration + stopwatch.Elapsed;
            }
        }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Capture
{
    public interface ICaptureSettings
    {
        string Name { get; }
        TaskInfo Task { get; }
        TriggeredCaptureInfo Trigger { get; }
        ulong DownSamplingFactor { get; }
    }

    /// <summary>
    /// Adds the only setter, so code that gets the read view cannot change trigger or downsampling.
    /// </summary>
    public interface ICaptureSettingsWriter : ICaptureSettings
    {
        void SetTriggerAndDownSamplingFactor(TriggeredCaptureInfo trigger, ulong downSamplingFactor);
    }

    /// <summary>Name, raster, trigger and downsampling of a capture.</summary>
    public class CaptureSettings : ICaptureSettingsWriter
    {
        public CaptureSettings(string name, TaskInfo task)
        {
            Name = name;
            Task = task;
            // A factor of 1 keeps every sample; Trigger stays null until set.
            DownSamplingFactor = 1;
        }

        public string Name { get; }
        public TaskInfo Task { get; }
        public TriggeredCaptureInfo Trigger { get; private set; }
        public ulong DownSamplingFactor { get; private set; }

        /// <summary>
        /// Trigger and factor are always set together, so one is never changed without the other.
        /// </summary>
        public void SetTriggerAndDownSamplingFactor(TriggeredCaptureInfo trigger, ulong downSamplingFactor)
        {
            Trigger = trigger;
            DownSamplingFactor = downSamplingFactor;
        }
    }

    /// <summary>Collects the events of a capture and its state.</summary>
    public interface ICaptureEventHandler
    {
        EventHandlerCaptureState CaptureState { get; }
        void AddEvent(EventState eventState, long timeStamp);
        IReadOnlyList<EventStateInfo> GetOccurredEvents();
        void UpdateCaptureState(EventHandlerCaptureState captureState, long firstTimeStamp, long lastTimeStamp);
        void NewData(long timeStamp, double timeStampInSeconds);
    }

    /// <summary>
    /// Keeps the events that occurred since they were last fetched; a state change to started or
    /// stopped adds no event, the time stamps of the data mark the last data seen.
    /// </summary>
    public class CaptureEventHandler : ICaptureEventHandler
    {
        private readonly List<EventStateInfo> events = new List<EventStateInfo>();

        public CaptureEventHandler(ICaptureSettings captureSettings)
        {
            CaptureSettings = captureSettings;
        }

        public ICaptureSettings CaptureSettings { get; }

        /// <summary>
        /// long.MinValue in the two time stamps below means that no time stamp has been seen yet.
        /// </summary>
        public EventHandlerCaptureState CaptureState { get; private set; } = EventHandlerCaptureState.Notstarted;

        public long FirstTimeStamp { get; private set; } = long.MinValue;

        public long LastTimeStamp { get; private set; } = long.MinValue;

        public void AddEvent(EventState eventState, long timeStamp)
        {
            lock (events)
            {
                events.Add(new EventStateInfo { State = eventState, TimeStamp = timeStamp });
            }
        }

        /// <summary>
        /// Returns a copy and empties the list, so each event is handed out once; a second call
        /// with no new events returns an empty list.
        /// </summary>
        public IReadOnlyList<EventStateInfo> GetOccurredEvents()
        {
            lock (events)
            {
                var result = events.ToList();
                events.Clear();
                return result;
            }
        }

        public void UpdateCaptureState(EventHandlerCaptureState captureState, long firstTimeStamp, long lastTimeStamp)
        {
            CaptureState = captureState;
            // The first time stamp is taken only once, from the first call that passes one; later
            // ones never move it. Calls with (100, 150) and then (90, 200) leave First at 100 and
            // Last at 200.
            if (firstTimeStamp != long.MinValue && FirstTimeStamp == long.MinValue)
            {
                FirstTimeStamp = firstTimeStamp;
            }

            if (lastTimeStamp != long.MinValue)
            {
                LastTimeStamp = lastTimeStamp;
            }
        }

        /// <summary>
        /// Overwrites the last time stamp unconditionally, even with long.MinValue, and keeps
        /// nothing of the seconds value.
        /// </summary>
        public void NewData(long timeStamp, double timeStampInSeconds)
        {
            LastTimeStamp = timeStamp;
        }

        public static class CaptureEventHandlerFactory
        {
            /// <summary>
            /// Each call returns a new handler, so every capture keeps its own event list and
            /// state.
            /// </summary>
            public static ICaptureEventHandler CreateInstance(ServerApiInfo apiInfo, ICaptureSettings captureSettings)
            {
                return new CaptureEventHandler(captureSettings);
            }
        }
    }

    /// <summary>Builds the capture result messages.</summary>
    public static class CaptureResultFactory
    {
        public static CaptureResult Create(byte[] data, IReadOnlyList<EventStateInfo> events, bool isLast, bool overrun)
        {
            // Null data becomes an empty ByteString; otherwise ByteString.CopyFrom copies the
            // array, so later changes to the buffer do not reach the message. The events list must
            // not be null, as it is added below.
            var result = new CaptureResult { Data = data == null ? ByteString.Empty : ByteString.CopyFrom(data), IsLast = isLast, Overrun = overrun };
            result.Events.AddRange(events);
            return result;
        }

        public static CaptureResult Create(byte[] data, IReadOnlyList<EventStateInfo> events, bool isLast, IEnumerable<string> variablesWithError)
        {
            // This overload always reports no overrun and adds the names of the variables that
            // failed.
            var result = Create(data, events, isLast, false);
            result.VariablesWithError.AddRange(variablesWithError);
            return result;
        }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Model
{
    public static class TaskInfoFactory
    {
        public static TaskInfo Create(int id, string name, double period, bool isHardwarePolling)
        {
            // A periodic task carries its period; the overload below leaves Period at its default
            // for non-periodic tasks.
            return new TaskInfo { Id = id, Name = name, Period = period, IsPeriodic = true, IsHardwarePolling = isHardwarePolling };
        }

        public static TaskInfo Create(int id, string name, bool isHardwarePolling)
        {
            return new TaskInfo { Id = id, Name = name, IsPeriodic = false, IsHardwarePolling = isHardwarePolling };
        }
    }

    /// <summary>Builds variable infos; the name is split at the path separator into path and name.</summary>
    public static class VariableInfoFactory
    {
        public static VariableInfo CreateScalar(string uniqueName, DataType dataType, bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks, string pathSeparator)
        {
            // Scalars are sized 1 by 1; vectors keep their length in XSize, strings their length
            // in XSize.
            return Create(uniqueName, dataType, VariableInfoType.DataType, isReadable, isWriteable, availableTasks, pathSeparator, 1, 1);
        }

        public static VariableInfo CreateVector(string uniqueName, DataType dataType, bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks, string pathSeparator, ulong xSize)
        {
            return Create(uniqueName, dataType, VariableInfoType.Array, isReadable, isWriteable, availableTasks, pathSeparator, xSize, 1);
        }

        public static VariableInfo CreateMatrix(string uniqueName, DataType dataType, bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks, string pathSeparator, ulong ySize, ulong xSize)
        {
            // Callers give rows first (ySize, xSize), while Create takes xSize before ySize, so
            // the two are swapped in this call to land in the right fields.
            return Create(uniqueName, dataType, VariableInfoType.Matrix, isReadable, isWriteable, availableTasks, pathSeparator, xSize, ySize);
        }

        public static VariableInfo CreateString(string uniqueName, DataType dataType, bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks, string pathSeparator, ulong length)
        {
            return Create(uniqueName, dataType, VariableInfoType.String, isReadable, isWriteable, availableTasks, pathSeparator, length, 1);
        }

        private static VariableInfo Create(string uniqueName, DataType dataType, VariableInfoType type, bool isReadable, bool isWriteable, IReadOnlyList<TaskInfo> availableTasks, string pathSeparator, ulong xSize, ulong ySize)
        {
            // Splits at the last separator: "Model/Sub/Gain" with "/" gives index 9, Name "Gain"
            // and Path "Model/Sub". With no separator found, or an empty one, Name is the whole
            // name and Path is empty.
            int index = string.IsNullOrEmpty(pathSeparator) ? -1 : uniqueName.LastIndexOf(pathSeparator, StringComparison.Ordinal);
            var info = new VariableInfo
            {
                UniqueName = uniqueName,
                Name = index < 0 ? uniqueName : uniqueName.Substring(index + pathSeparator.Length),
                Path = index < 0 ? string.Empty : uniqueName.Substring(0, index),
                DataType = dataType,
                Type = type,
                IsReadable = isReadable,
                IsWriteable = isWriteable,
                XSize = xSize,
                YSize = ySize,
            };
            // Null tasks leave the variable with an empty task list.
            if (availableTasks != null)
            {
                info.AvailableTasks.AddRange(availableTasks);
            }

            return info;
        }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.XIL
{
    /// <summary>
    /// Converts variable names between the MA port (path parts separated by "/") and the
    /// server's format (parts separated by the path separator of the API info).
    /// </summary>
    public class VariableNameConverter
    {
        private const string MAPortSeparator = "/";
        private readonly string separator;
        private readonly Dictionary<string, string> maPortNames = new Dictionary<string, string>();

        public VariableNameConverter(IList<string> variableNames, ServerApiInfo apiInfo)
        {
            // Without API info or with an empty separator both formats use "/", and the
            // conversions change nothing.
            separator = string.IsNullOrEmpty(apiInfo?.VariablePathSeperator) ? MAPortSeparator : apiInfo.VariablePathSeperator;
            foreach (string name in variableNames ?? new List<string>())
            {
                // The map lets names that already contain the server separator be restored
                // exactly: with ".", "Model/x.y" becomes "Model.x.y", which a plain replace would
                // turn back into "Model/x/y". If two names convert to the same text, the later one
                // wins.
                maPortNames[ConvertToControlDeskFormat(name)] = name;
            }
        }

        public string ConvertToControlDeskFormat(string maPortName)
        {
            return maPortName.Replace(MAPortSeparator, separator);
        }

        public string ConvertToMAPortFormat(string name)
        {
            // Names from the constructor's list come back unchanged; any other name falls back to
            // a plain replace of the separator.
            return maPortNames.TryGetValue(name, out string maPortName) ? maPortName : name.Replace(separator, MAPortSeparator);
        }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.ApiLoader
{
    /// <summary>Tells whether the test bench of a port identifier can be loaded and offers an MA port.</summary>
    public static class MaPortImplementationVerifier
    {
        /// <summary>
        /// Never throws: Available with empty text when the check succeeds, NoMAPort with the
        /// vendor, product and version when it fails, and NotAvailable with the exception's message
        /// when the check throws.
        /// </summary>
        public static (ImplementationStatus, string) GetImplementationStatus(MAPortIdentifier portIdentifier, string manifestFolder, Func<MAPortIdentifier, string, bool> implementsMaPort)
        {
            try
            {
                return implementsMaPort(portIdentifier, manifestFolder)
                    ? (ImplementationStatus.Available, string.Empty)
                    : (ImplementationStatus.NoMAPort, string.Format("{0} {1} {2} offers no MA port.", portIdentifier.VendorName, portIdentifier.ProductName, portIdentifier.ProductVersion));
            }
            catch (System.Exception exception)
            {
                return (ImplementationStatus.NotAvailable, exception.Message);
            }
        }
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces
{
    public interface IMessageHandlerWrapper
    {
        void ShowMessage(Message message, object context = null);
    }

    public interface IVariableInfosWrapper
    {
        IReadOnlyList<VariableInfo> VariableInfos { get; }
    }

    public interface ICalibrationWrapper
    {
        Value Read(VariableInfo variable);
        void Write(VariableInfo variable, Value value);
    }

    public interface ICaptureWrapper
    {
        CaptureResult FetchRawResult();
        void InitialCapturing(VariableToSignalsMapping signalInfos, ulong recordSize);
        void ResetCapture();
        void StartCapture(bool stateChanged, bool synchronizationEnabled, bool performanceMonitorEnabled);
        void StopCapture(CaptureStopOption captureStopOption, bool stateChanged);
        void DisposeCapture();
        void SetTriggerAndDownSamplingFactor(TriggeredCaptureInfo trigger, ulong downSamplingFactor);
        IReadOnlyList<EventStateInfo> GetOccurredEvents();
        /// <summary>
        /// The default long.MinValue is the same value CaptureEventHandler uses for a time stamp
        /// that is not known.
        /// </summary>
        void AddEvent(EventState eventState, long timeStamp = long.MinValue);
        void SetEventHandlerCaptureState(EventHandlerCaptureState eventHandlerCaptureState);
    }

    public interface IMAPortWrapper
    {
        ServerApiInfo APIInfo { get; }
        IReadOnlyList<TaskInfo> Tasks { get; }
        MAPortState State { get; }
        long TargetTime { get; }
        long TargetTimeFrequency { get; }
        IVariableInfosWrapper VariableInfosWrapper { get; }
        IReadOnlyList<VariableInfo> VariableInfos { get; }
        void Configure(MAPortConfiguration maPortConfiguration, bool forceConfiguration);
        ICalibrationWrapper CreateCalibration();
        ICaptureWrapper CreateCapture(string name, TaskInfo task);
        void Disconnect();
        void StartSimulation();
        void StopSimulation();
        void GetTargetTimeEx(out long targetTime, out long preTime, out long postTime);
    }

    public interface IMAPortVerifier
    {
        ImplementationAvailableResponse CanBeUsed(MAPortIdentifier portIdentifier, string manifestFolder);
    }
}

namespace torneTec.Common.XILAPIAccess.Common.Wrapper
{
    using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;

    /// <summary>Shows messages by writing them to the log and keeps the last ones shown.</summary>
    public class MessageHandlerWrapper : IMessageHandlerWrapper
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// ShowMessage appends every message in order; nothing in this class removes any.
        /// </summary>
        public List<Message> Messages { get; } = new List<Message>();

        public void ShowMessage(Message message, object context = null)
        {
            // Code reading this public list while messages may arrive should lock on it as well,
            // or it can see the list in the middle of a change.
            lock (Messages)
            {
                Messages.Add(message);
            }

            // Error maps to Error and Warning to Warn; every other severity is logged as Info.
            Logger.Log(message.Severity == MessageSeverity.Error ? LogLevel.Error : message.Severity == MessageSeverity.Warning ? LogLevel.Warn : LogLevel.Info, message.ToString());
        }
    }
}

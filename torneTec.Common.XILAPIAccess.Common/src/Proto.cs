// Messages of the XIL API access protocol, written from the wrapper that reads and fills them.
// Collections use the Google.Protobuf types (ByteString, RepeatedField, MapField) as generated code does.
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;

namespace torneTec.Common.XILAPIAccess.Proto
{
    /// <summary>
    /// Declares the enums and plain data classes of the XIL API access protocol: the test bench and
    /// server description, variable and task metadata, variable values, and the setup and results
    /// of triggered captures. The classes hold no logic and nest into one another. For example,
    /// VariableToSignalsMapping maps a variable name to SignalInfos, and each SignalInfo in it
    /// carries a VariableInfo and a PositionInfo. Every collection member is get-only and created
    /// with its object, so it is never null and is filled in place. Each enum-typed property starts
    /// at its enum's first member, because that member has the value 0.
    /// </summary>
    public enum DataType { Bool, Double, Int, UInt, Byte }

    public enum VariableInfoType { DataType, Array, Matrix, String }

    public enum ValueType { Bool, Int, UInt, Double, String, BoolVector, IntVector, UIntVector, DoubleVector }

    public enum MAPortState { Disconnected, Simstopped, Simrunning, Error }

    public enum TriggerInfoType { Condition, Duration, SampleCount }

    public enum AutoRepeadBehavior { Always, WhenRestart }

    public enum DurationUnit { Time, Samples }

    public enum CaptureStopOption { AlwaysStop, NoStopIfCsStoped, NoStopIfOnline }

    /// <summary>
    /// Unknown is the 0 member, so a new EventStateInfo reports Unknown until State is set.
    /// </summary>
    public enum EventState
    {
        Unknown,
        Successfulstarttrigger,
        Timeoutstarttrigger,
        Successfulstoptrigger,
        Timoutstoptrigger,
        Onerrorbufferoverflowoccurredduringmeasurement,
        Onerrorbufferoverlappedtheresultofunreadmeasuredvalues,
    }

    public enum EventHandlerCaptureState { Notstarted, Running, Lastwithdata, Finished, ECSStarted, ECSStopped, ECSError }

    /// <summary>
    /// Available is the 0 member, so a new ImplementationAvailableResponse reports Available until
    /// ResultStatus is assigned.
    /// </summary>
    public enum ImplementationStatus { Available, NotAvailable, NoMAPort }

    /// <summary>Vendor, product and version of the test bench that holds the MA port.</summary>
    public class MAPortIdentifier
    {
        public string VendorName { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
    }

    /// <summary>What the server knows of the XIL API implementation it talks to.</summary>
    public class ServerApiInfo
    {
        public MAPortIdentifier MAPortIdentifier { get; set; }
        public string TestbenchManifestFolder { get; set; }
        /// <summary>
        /// The default of "/" means a ServerApiInfo that never sets the separator still carries a
        /// non-null one.
        /// </summary>
        public string VariablePathSeperator { get; set; } = "/";
        public bool SupportMetaData { get; set; }
        public bool SupportSubElementMeasurement { get; set; }
        public bool SupportAvailableTasks { get; set; }
        public bool RasterContainsVariableGroupName { get; set; }
        public bool EnableClockFailerDetector { get; set; }
        public bool ObserverIgnoreNullValue { get; set; }
        /// <summary>
        /// With no initializer this starts at Always, the 0 member of AutoRepeadBehavior.
        /// </summary>
        public AutoRepeadBehavior AutoRepeatBehavior { get; set; }
    }

    public class MAPortConfiguration
    {
        public string FullPath { get; set; }
    }

    public class ImplementationAvailableResponse
    {
        public ImplementationStatus ResultStatus { get; set; }
        public string Message { get; set; }
    }

    /// <summary>A raster (task) of the model.</summary>
    public class TaskInfo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double Period { get; set; }
        public bool IsPeriodic { get; set; }
        public bool IsHardwarePolling { get; set; }
    }

    /// <summary>A model variable as the server shows it.</summary>
    public class VariableInfo
    {
        public string UniqueName { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public DataType DataType { get; set; }
        public VariableInfoType Type { get; set; }
        /// <summary>
        /// XSize and YSize start at 1 rather than 0, so a VariableInfo whose sizes are never set
        /// reads as 1 by 1.
        /// </summary>
        public ulong XSize { get; set; } = 1;
        public ulong YSize { get; set; } = 1;
        public bool IsReadable { get; set; }
        public bool IsWriteable { get; set; }
        /// <summary>
        /// The list cannot be replaced, only filled. Google.Protobuf's RepeatedField throws
        /// ArgumentNullException on a null item, so each added TaskInfo must be non-null.
        /// </summary>
        public RepeatedField<TaskInfo> AvailableTasks { get; } = new RepeatedField<TaskInfo>();
    }

    /// <summary>A value of a variable: one of the scalar fields or one of the array fields, as Type says.</summary>
    public class Value
    {
        public ValueType Type { get; set; }
        public uint ByteValue { get; set; }
        public long IntValue { get; set; }
        public ulong UIntValue { get; set; }
        public double DoubleValue { get; set; }
        /// <summary>
        /// StringValue and ByteArrayValue start non-null, like the array fields. Whichever fields
        /// Type does not select therefore read as "", an empty ByteString or an empty list, never
        /// null.
        /// </summary>
        public string StringValue { get; set; } = "";
        public ByteString ByteArrayValue { get; set; } = ByteString.Empty;
        public RepeatedField<double> DoubleArrayValue { get; } = new RepeatedField<double>();
        public RepeatedField<long> IntArrayValue { get; } = new RepeatedField<long>();
        public RepeatedField<ulong> UIntArrayValue { get; } = new RepeatedField<ulong>();
    }

    /// <summary>Where a signal's bytes go in a record of a capture result.</summary>
    public class PositionInfo
    {
        /// <summary>
        /// All three positions are uint, so a negative offset or length cannot be expressed.
        /// </summary>
        public uint Offset { get; set; }
        public uint Length { get; set; }
        public uint SourceOffset { get; set; }
    }

    public class SignalInfo
    {
        public string Name { get; set; }
        public VariableInfo VariableInfo { get; set; }
        public PositionInfo PositionInfo { get; set; }
    }

    public class SignalInfos
    {
        /// <summary>
        /// Like every RepeatedField here, this rejects null entries.
        /// </summary>
        public RepeatedField<SignalInfo> Signals { get; } = new RepeatedField<SignalInfo>();
    }

    /// <summary>The signals each measured variable is written to.</summary>
    public class VariableToSignalsMapping
    {
        /// <summary>
        /// MapField.Add throws on a key that is already present and on a null key. Assigning
        /// through the indexer replaces the existing entry instead.
        /// </summary>
        public MapField<string, SignalInfos> VariableToSignals { get; } = new MapField<string, SignalInfos>();
    }

    public class TriggerInfo
    {
        public TriggerInfoType Type { get; set; }
        public string Condition { get; set; }
        /// <summary>
        /// Both keys and values are strings. The same MapField rules apply: Add fails on a
        /// duplicate key, while the indexer overwrites it.
        /// </summary>
        public MapField<string, string> VariableMappings { get; } = new MapField<string, string>();
        public bool TimeoutEnabled { get; set; }
        public double Timeout { get; set; }
        public double Delay { get; set; }
        public double Duration { get; set; }
        /// <summary>
        /// Condition, Duration and SampleCount each share a name with a TriggerInfoType member.
        /// Fields left unset keep the defaults null, 0 and 0.
        /// </summary>
        public ulong SampleCount { get; set; }
    }

    public class TriggeredCaptureInfo
    {
        /// <summary>
        /// Both triggers are references without an initializer, so they stay null until assigned.
        /// </summary>
        public TriggerInfo StartTrigger { get; set; }
        public TriggerInfo StopTrigger { get; set; }
        public bool AutoRepead { get; set; }
        public AutoRepeadBehavior AutoRepeadBehavior { get; set; }
        public DurationUnit DurationUnit { get; set; }
    }

    public class EventStateInfo
    {
        public EventState State { get; set; }
        public long TimeStamp { get; set; }
    }

    /// <summary>The records that one fetch of a capture produced, and the events that occurred.</summary>
    public class CaptureResult
    {
        /// <summary>
        /// Data starts as ByteString.Empty, so a result that carries no records has a zero-length
        /// buffer rather than null.
        /// </summary>
        public ByteString Data { get; set; } = ByteString.Empty;
        public RepeatedField<EventStateInfo> Events { get; } = new RepeatedField<EventStateInfo>();
        public bool IsLast { get; set; }
        public bool Overrun { get; set; }
        /// <summary>
        /// Entries are variable names held as strings, and like the other RepeatedFields this list
        /// rejects null.
        /// </summary>
        public RepeatedField<string> VariablesWithError { get; } = new RepeatedField<string>();
    }
}

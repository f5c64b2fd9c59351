// XIL API test bench interfaces, written from the parts that call and implement them.
using System;
using System.Collections.Generic;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo;
using CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.Signal;
using CYREVIK.XIL.Interfaces.Testbench.Common.SignalGenerator;
using CYREVIK.XIL.Interfaces.Testbench.Common.Symbol;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling;
using CYREVIK.XIL.Interfaces.Testbench.DiagPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUCPort;
using CYREVIK.XIL.Interfaces.Testbench.ECUMPort;
using CYREVIK.XIL.Interfaces.Testbench.EESPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort;
using CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum;
using CYREVIK.XIL.Interfaces.Testbench.NetworkPort;

namespace CYREVIK.XIL.Interfaces.Testbench
{
    /// <summary>A test bench implementation: its product data and the factories of its ports and values.</summary>
    public interface ITestbench
    {
        /// <summary>
        /// Holds System.Type objects, so checking for a kind of port compares Type instances, not
        /// names.
        /// </summary>
        IList<Type> AvailablePortTypes { get; }
        string BuildNumber { get; }
        ICapturingFactory CapturingFactory { get; }
        IDiagPortFactory DiagPortFactory { get; }
        IECUCPortFactory ECUCPortFactory { get; }
        IECUMPortFactory ECUMPortFactory { get; }
        IEESPortFactory EESPortFactory { get; }
        IMAPortFactory MAPortFactory { get; }
        /// <summary>
        /// The release is given both as three ulong parts and as the ProductVersion and BuildNumber
        /// strings, and the types here do not link the two forms.
        /// </summary>
        ulong MajorNumber { get; }
        ulong MinorNumber { get; }
        INetworkPortFactory NetworkPortFactory { get; }
        string ProductName { get; }
        string ProductVersion { get; }
        ulong RevisionNumber { get; }
        ISignalFactory SignalFactory { get; }
        ISignalGeneratorFactory SignalGeneratorFactory { get; }
        ISymbolFactory SymbolFactory { get; }
        IValueFactory ValueFactory { get; }
        string VendorName { get; }
        IWatcherFactory WatcherFactory { get; }
    }

    /// <summary>A port of a test bench.</summary>
    public interface IPort : IDisposable
    {
        /// <summary>
        /// IPort extends IDisposable, so a port can sit in a using block and be disposed when the
        /// block ends.
        /// </summary>
        string Name { get; }
    }

    /// <summary>Vendor data handed to a port configuration.</summary>
    public interface IVendorSpecificConfiguration
    {
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.DiagPort { public interface IDiagPortFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.ECUCPort { public interface IECUCPortFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.ECUMPort { public interface IECUMPortFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.EESPort { public interface IEESPortFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.NetworkPort { public interface INetworkPortFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.Common.Signal { public interface ISignalFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.Common.Symbol { public interface ISymbolFactory { } }
namespace CYREVIK.XIL.Interfaces.Testbench.Common.SignalGenerator
{
    /// <summary>
    /// Declares no members; IMAPort.CreateSignalGenerator returns one, but nothing more can be done
    /// with it without a cast.
    /// </summary>
    public interface ISignalGenerator { }
    public interface ISignalGeneratorFactory { }
}

namespace CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum
{
    /// <summary>State of a model access port; SIMSTOPPED and SIMRUNNING stand for CONFIGURED and SIMULATION_STARTED.</summary>
    public enum MAPortState
    {
        /// <summary>
        /// Each alias shares its partner's value, so DISCONNECTED == eDISCONNECTED. A switch cannot
        /// list both names as separate cases, and ToString on an aliased value does not promise
        /// which name it returns, so compare values, not strings.
        /// </summary>
        DISCONNECTED = 0, eDISCONNECTED = DISCONNECTED,
        CONFIGURED = 1, SIMSTOPPED = CONFIGURED,
        SIMULATION_STARTED = 2, SIMRUNNING = SIMULATION_STARTED,
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.MAPort
{
    public interface IMAPortFactory
    {
        IMAPort CreateMAPort(string name);
    }

    /// <summary>
    /// Get-only; LoadConfiguration and IMAPort.Configuration are the members here that yield one,
    /// and Configure takes one, so its model file and vendor data cannot be edited through this
    /// interface.
    /// </summary>
    public interface IMAPortConfig
    {
        string ModelFile { get; }
        IVendorSpecificConfiguration VendorSpecificConfiguration { get; }
    }

    /// <summary>Describes one variable of the model behind a model access port.</summary>
    public interface IMAPortVariableInfo
    {
        /// <summary>
        /// A bare [Obsolete] without a message or error flag makes any use compile with only a
        /// warning; the same holds for every bare [Obsolete] member in this file.
        /// </summary>
        [Obsolete]
        DataType DataType { get; }
        string Name { get; }
        /// <summary>
        /// The sizes are ulong, while IMatrixValue counts are long, and C# will not compare or add
        /// ulong and long without an explicit cast.
        /// </summary>
        ulong XSize { get; }
        ulong YSize { get; }
        IList<string> AvailableTasks { get; }
        /// <summary>
        /// Readable and Writeable give a single answer each, while IsReadable and IsWriteable take
        /// a MAPortState, so their answers can differ from state to state.
        /// </summary>
        bool Readable { get; }
        bool Writeable { get; }
        bool IsReadable(MAPortState state);
        bool IsWriteable(MAPortState state);
    }

    /// <summary>Model access port: configures a model, runs the simulation and reads and writes its variables.</summary>
    public interface IMAPort : IPort
    {
        IMAPortConfig Configuration { get; }
        double DAQClock { get; }
        /// <summary>
        /// SIMRUNNING and SIMULATION_STARTED are one value, as are SIMSTOPPED and CONFIGURED, so
        /// either name works in a comparison with State.
        /// </summary>
        MAPortState State { get; }
        IList<ITaskInfo> TaskInfos { get; }
        IList<string> TaskNames { get; }
        IList<string> VariableNames { get; }
        [Obsolete]
        void Configure(IMAPortConfig config, bool forceConfig);
        /// <summary>
        /// Takes the task name as a plain string, so a misspelt name shows up only at runtime;
        /// TaskNames and TaskInfos list the port's tasks.
        /// </summary>
        ICapture CreateCapture(string taskName);
        ISignalGenerator CreateSignalGenerator();
        void Disconnect();
        [Obsolete]
        DataType GetDataType(string variableName);
        IMAPortVariableInfo GetVariableInfo(string variableName);
        /// <summary>
        /// Spelled IsWritable here but IsWriteable on IMAPortVariableInfo and on the meta data
        /// interfaces, so a search for one spelling misses the other.
        /// </summary>
        bool IsReadable(string variableName);
        bool IsWritable(string variableName);
        IMAPortConfig LoadConfiguration(string filepath);
        /// <summary>
        /// Returns only the IBaseValue base, so reaching the data needs a cast to a typed
        /// interface, guided by the value's Type.
        /// </summary>
        IBaseValue Read(string variableName);
        void StartSimulation();
        void StopSimulation();
        /// <summary>
        /// Takes the same base type that Read returns; ITestbench.ValueFactory supplies the
        /// creators for such values.
        /// </summary>
        void Write(string variableName, IBaseValue value);
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum
{
    /// <summary>
    /// PERIODIC is 0 and EVENT_TRIGGERED is 1; CYCLIC is another name for 0, so a switch may list
    /// PERIODIC or CYCLIC, but not both.
    /// </summary>
    public enum TaskType { PERIODIC, EVENT_TRIGGERED, CYCLIC = PERIODIC }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo
{
    /// <summary>A task of the model, the clock that a capture samples with.</summary>
    public interface ITaskInfo
    {
        string Name { get; }
        double Period { get; }
        TaskType Type { get; }
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum
{
    /// <summary>State of a capture; the other names of a state stand for the same value.</summary>
    public enum CaptureState
    {
        /// <summary>
        /// The alias groups share 0, 1 and 2, and runningwithdata alone is 3. C# names are
        /// case-sensitive, so Finished and finished are two distinct names for the same value 2.
        /// </summary>
        Configure = 0, Stopped = Configure, notstarted = Configure,
        Capturing = 1, Running = Capturing, started = Capturing,
        Finished = 2, finished = Finished,
        runningwithdata = 3,
    }

    /// <summary>Unit of capture durations: time based (seconds) or sample based.</summary>
    public enum DurationUnit { seconds, samples, Millisecond = seconds, Samples = samples }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.Capturing
{
    /// <summary>Captures variables of a port over time.</summary>
    public interface ICapture : IDisposable
    {
        ICaptureResult CaptureResult { get; }
        /// <summary>
        /// Downsampling is ulong while MinBufferSize and Retriggering are long, so the three cannot
        /// be combined in arithmetic or comparisons without casts.
        /// </summary>
        ulong Downsampling { get; set; }
        [Obsolete]
        DurationUnit DurationUnit { get; set; }
        long MinBufferSize { get; set; }
        IPort Port { get; }
        long Retriggering { get; set; }
        CaptureState State { get; }
        IList<string> Variables { get; set; }
        void ClearConfiguration();
        [Obsolete]
        ICaptureResult Fetch(bool whenFinished);
        /// <summary>
        /// The default delay of 0 is compiled into each calling site, so changing it here takes
        /// effect only after the callers are rebuilt. The trigger can be any IWatcher, such as one
        /// from IWatcherFactory.
        /// </summary>
        void SetStartTriggerCondition(IWatcher triggerDefinition, double delay = 0);
        [Obsolete]
        void SetStopTriggerCondition(IWatcher triggerDefinition, double delay = 0);
        /// <summary>
        /// Start, Stop and Fetch are all obsolete; CaptureResult and State are the non-obsolete
        /// members that expose the result and the progress.
        /// </summary>
        [Obsolete]
        void Start(ICaptureResultWriter writer);
        [Obsolete]
        void Stop();
    }

    /// <summary>Keeps a capture result in memory.</summary>
    public interface ICaptureResultMemoryWriter : ICaptureResultWriter
    {
    }

    /// <summary>
    /// MDF readers and writers come with or without a file name, while the ByName methods take a
    /// proprietary format name as a plain string.
    /// </summary>
    public interface ICapturingFactory
    {
        ICaptureResult CreateCaptureResult();
        ICaptureResultMDFReader CreateCaptureResultMDFReader();
        ICaptureResultMDFReader CreateCaptureResultMDFReaderByFileName(string fileName);
        ICaptureResultMDFWriter CreateCaptureResultMDFWriter();
        ICaptureResultMDFWriter CreateCaptureResultMDFWriterByFileName(string fileName);
        ICaptureResultMemoryWriter CreateCaptureResultMemoryWriter();
        ICaptureResultReader CreateCaptureResultReaderByName(string proprietaryName);
        ICaptureResultWriter CreateCaptureResultWriterByName(string proprietaryName);
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.DocumentHandling
{
    /// <summary>
    /// Saving is declared in both directions: a writer's Save takes a result, and
    /// ICaptureResult.Save takes a writer.
    /// </summary>
    public interface ICaptureResultWriter
    {
        void Save(ICaptureResult captureResult);
    }

    /// <summary>
    /// Declares no members; ICaptureResult.Open is the one member in these interfaces that takes a
    /// reader.
    /// </summary>
    public interface ICaptureResultReader
    {
    }

    public interface ICaptureResultMDFReader : ICaptureResultReader
    {
    }

    public interface ICaptureResultMDFWriter : ICaptureResultWriter
    {
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum
{
    /// <summary>Kind of a capture event; the short names stand for the same values.</summary>
    public enum CaptureEventType
    {
        /// <summary>
        /// Values are explicit, from 0 to 5. err, trt and ttt share values with the long names, and
        /// StartTiggered must be written with that exact spelling.
        /// </summary>
        IgnoreCaptureEvent = 0, err = IgnoreCaptureEvent,
        StartTiggered = 1, trt = StartTiggered,
        StopTriggered = 2, ttt = StopTriggered,
        DataStop = 3,
        ovr = 4,
        ovw = 5,
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult
{
    /// <summary>An event of a capture (a trigger or a buffer error) at a time relative to the capture start.</summary>
    public interface ICaptureEvent
    {
        CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType Type { get; }
        double TimeStamp { get; }
    }

    /// <summary>The signal groups that a capture recorded.</summary>
    public interface ICaptureResult
    {
        double CaptureStartTime { get; }
        IList<ICaptureEvent> Events { get; }
        IDictionary<string, string> MetaData { get; set; }
        IList<string> SignalGroupNames { get; }
        [Obsolete]
        ISignalValue ExtractSignalValue(string signalGroupName, string variableName);
        /// <summary>
        /// Groups are looked up by one of the SignalGroupNames. The obsolete ExtractSignalValue and
        /// GetVariableNames take the same group name, while ISignalGroupValue offers its own
        /// ExtractSignalValue by variable name.
        /// </summary>
        ISignalGroupValue GetSignalGroupValue(string signalGroupName);
        [Obsolete]
        IList<string> GetVariableNames(string signalGroupName);
        void Open(ICaptureResultReader reader);
        void Save(ICaptureResultWriter writer);
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling
{
    public interface IWatcher
    {
    }

    public interface IConditionWatcher : IWatcher
    {
        /// <summary>
        /// Condition and Defines are get-only, so their values come from CreateConditionWatcher;
        /// only TimeOut can be changed afterwards.
        /// </summary>
        string Condition { get; }
        IDictionary<string, string> Defines { get; }
        double TimeOut { get; set; }
    }

    public interface IDurationWatcher : IWatcher
    {
        /// <summary>
        /// Get-only, so the duration is the one passed to CreateDurationWatcher.
        /// </summary>
        double Duration { get; }
    }

    public interface IWatcherFactory
    {
        IConditionWatcher CreateConditionWatcher(string condition, IDictionary<string, string> defines);
        IDurationWatcher CreateDurationWatcher(double duration);
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.Error
{
    /// <summary>Base of all test bench port errors: a code and a vendor code, each with a description.</summary>
    public abstract class TestbenchPortException : Exception
    {
        /// <summary>
        /// Takes the inner exception first, the reverse of System.Exception, and passes both on in
        /// Exception's own order; because the two types differ, swapped arguments fail to compile
        /// rather than mix up silently.
        /// </summary>
        protected TestbenchPortException(Exception innerException, string message) : base(message, innerException)
        {
        }

        /// <summary>
        /// Every concrete subclass must supply both codes and both descriptions; Code is a ulong,
        /// the same base type as TestbenchPortExceptionCodes.
        /// </summary>
        public abstract ulong Code { get; }
        public abstract string CodeDescription { get; }
        public abstract ulong VendorCode { get; }
        public abstract string VendorCodeDescription { get; }
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.Common.Error
{
    /// <summary>A test bench port error whose code is one of the known test bench port error codes.</summary>
    public abstract class TestbenchPortExceptionWithErrorCode : TestbenchPortException
    {
        /// <summary>
        /// Being nested, it is named from outside as
        /// TestbenchPortExceptionWithErrorCode.TestbenchPortExceptionCodes. Its ulong base lets
        /// (ulong)NoLongerAvailable, which is 2, be compared with Code directly. No member is 0, so
        /// default(TestbenchPortExceptionCodes) matches no name.
        /// </summary>
        public enum TestbenchPortExceptionCodes : ulong
        {
            CommunicationChannelUnhealthy = 1,
            NoLongerAvailable = 2,
        }

        protected TestbenchPortExceptionWithErrorCode(Exception innerException, string message) : base(innerException, message)
        {
        }
    }
}

namespace CYREVIK.XIL.Interfaces.Testbench.MAPort.Error
{
    /// <summary>An error of a model access port.</summary>
    public abstract class MAPortException : CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException
    {
        /// <summary>
        /// Derives from TestbenchPortException directly, and C# allows only one base class, so
        /// catching TestbenchPortException covers it, while catching
        /// TestbenchPortExceptionWithErrorCode never does.
        /// </summary>
        protected MAPortException(Exception innerException, string message) : base(innerException, message)
        {
        }
    }
}

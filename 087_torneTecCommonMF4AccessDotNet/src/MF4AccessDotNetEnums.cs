/*
 * Enumerations used by the public API and by native results. Members without an explicit value are
 * numbered from zero in the order they are declared, so reordering or inserting a member changes
 * the numbers it is stored or passed as.
 */
namespace torneTec.Common.MF4AccessDotNet
{
    public enum MF4EventCauseType
    {
        Other,
        Error,
        Tool,
        Script,
        User
    };

    public enum MF4EventRangeType
    {
        Point,
        BeginRange,
        EndRange
    };

    public enum MF4EventScopeType
    {
        Global,
        Raster,
        Signal
    };

    public enum MF4EventType
    {
        Recording,
        RecordingInterrupt,
        AcqInterrupt,
        StartRecTrigger,
        StopRecTrigger,
        Trigger,
        Marker
    };

    public enum MF4ReadType
    {
        SampleBased,
        DownsampledSampleBased, 
        TimeBased, 
        DownsampledTimeBased,
        OriginalTimestamp
    };

    /// <summary>
    /// Each import in NativeAccess that returns a value returns this type, so OK is 0, Warning 1
    /// and Error 2, and reordering these members changes how native results are read.
    /// </summary>
    public enum MF4ReturnCode
    {
        OK,
        Warning,
        Error,
    }

    public enum MF4ScalingType
    {
        NoScaling,
        Linear,
        RatFunc,
        Formula,
        TabInp,
        TabNoInp, 
        /// <summary>
        /// The explicit 7 leaves 6 unused: the members before it run from 0 to 5, TabRange becomes
        /// 8 and UnsupportedScaling 9.
        /// </summary>
        TabVerb = 7,
        TabRange,
        UnsupportedScaling,
    };

    public enum MF4SignalSyncType
    {
        None,
        Time,
        Angle,
        Distance,
        Index
    };

    public enum MF4SignalType
    {
        FixedLengthDataChannel,
        VariableLengthDataChannel,
        MasterChannel,
        VirtualMasterChannel,
        SynchronizationChannel,
        MaximumLengthDataChannel, 
        VirtualDataChannel
    };

    public enum MF4SourceType
    {
        Other,
        ECU,
        Bus,
        IO,
        Tool
    };

    public enum MF4StringType
    {
        mf4StringNone,
        mf4StringSBC,
        mf4StringUTF8,
        mf4StringUTF16
    };

    public enum MF4TabConversionOption
    {
        Verbal,
        Scaling
    }

    public enum MF4TimeZoneOptions
    {
        UTCAutoFillTimeOffsets,
        UTCAndTimeOffsets,
        UTCOnly,
        LocalTimeOnly
    }
}

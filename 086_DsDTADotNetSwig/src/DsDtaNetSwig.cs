/*
 * Defines the enumerations used to describe an acquisition setup, such as capture state,
 * connection, data type, platform, scaling, stream-to-disk settings, system kind and time unit.
 */
using System.Runtime.CompilerServices;

namespace DsDTADotNetSwig;

/// <summary>
/// Each named state except csNone is a distinct single bit in the low 32 bits of a long, so states
/// can be combined with bitwise OR and tested with AND.
/// </summary>
public enum DsEDTACaptureState : long
{
    /// <summary>
    /// Because csNone is zero, a bitwise AND test against it always yields zero, so compare for
    /// equality to detect it.
    /// </summary>
    csNone = 0x0000_0000_0000_0000,
    csActivated = 0x0000_0000_8000_0000,
    csDeactivated = 0x0000_0000_4000_0000,
    csStartTriggerOccured = 0x0000_0000_2000_0000,
    csStopTriggerOccured = 0x0000_0000_1000_0000,
    csRunning = 0x0000_0000_0800_0000,
    csStopped = 0x0000_0000_0400_0000,
    csForegroundOverflow = 0x0000_0000_0200_0000,
    csBackgroundOverflow = 0x0000_0000_0100_0000,
    csWaitForPreTrigger = 0x0000_0000_0080_0000,
    csDataAvailable = 0x0000_0000_0001_0000,
}

public enum DsEDTAConnectionType
{
    ctUnknown,
    ctBus,
    ctNet,
}

public enum DsEDTADaqService
{
    /// <summary>
    /// As the zero value, dsUnspecified is what a field of this type holds when it is left
    /// unassigned.
    /// </summary>
    dsUnspecified = 0,
    dsHostService,
    dsDsDaq,
}

public enum DsEDTADataSynchronizationMode
{
    edsmDisabled,
    edsmWaitForStartTriggerMessage,
    edsmSyncOnStop,
    edsmSyncWhenStopped,
    edsmSyncOnFetch,
    edsmSyncOnGetState,
}

public enum DsEDTADataType
{
    /// <summary>
    /// Starting at -1 lets the real types begin at 0, and each type is followed by its Ptr form, so
    /// plain types get even values and Ptr forms odd ones (dtInt16 is 10, dtInt16Ptr is 11).
    /// </summary>
    dtUnspecified = -1,
    dtFloat = 0,
    dtFloatPtr,
    dtFloatIeee32,
    dtFloatIeee32Ptr,
    dtFloatIeee64,
    dtFloatIeee64Ptr,
    dtInt,
    dtIntPtr,
    dtInt8,
    dtInt8Ptr,
    dtInt16,
    dtInt16Ptr,
    dtInt64,
    dtInt64Ptr,
    dtUInt8,
    dtUInt8Ptr,
    dtUInt16,
    dtUInt16Ptr,
    dtUInt32,
    dtUInt32Ptr,
    dtUInt64,
    dtUInt64Ptr,
    dtString,
    dtStringPtr,
}

public enum DsEDTAMeasurementMode
{
    mmContinuous = 0,
    mmSingle,
}

public enum DsEDTAPlatformType
{
    ptUndefined = 0,
    ptDs1103,
    ptDs1104,
    ptDs1401,
    ptDs1005,
    ptDs1006,
    ptDs1007,
    ptVeos,
    ptScalexio,
    ptDs1202,
    ptDs1403,
    ptDs1203,
}

public enum DsEDTAScalingType
{
    scalInvalid = 0,
    scalLinear,
    scalRational,
    scalFormula,
}

public enum DsEDTAStreamToDiskFormat
{
    estdfUndefined = 0,
    estdfIdf50,
    estdfMdf40,
    estdfMdf41,
}

public enum DsEDTAStreamToDiskMode
{
    estdmDeactivated = 0,
    estdmManualByFetch,
    estdmAutomaticInBackground,
}

public enum DsEDTASystemInterface
{
    siUndefined = 0,
    siJalrenor,
    siSmart,
}

public enum DsEDTASystemType
{
    stUndefined = 0,
    stSP,
    stMP,
}

public enum DsEDTATimeUnit
{
    /// <summary>
    /// Both values are set explicitly, so the numbers stay fixed even if members are reordered.
    /// </summary>
    tuSeconds = 0,
    tuSamples = 1,
}

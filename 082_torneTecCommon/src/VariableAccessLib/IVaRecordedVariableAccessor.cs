using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Specifies that an accessor is linked to a recorded variable
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("582D4566-0DAA-4837-A68C-8DAAA288BB91")]
    public interface IVaRecordedVariableAccessor
    {
        /// <summary>
        /// Offset on the X axis that is added to all timestamps retrieved
        /// </summary>
        double XAxisOffset { get; set; }

        /// <summary>
        /// Switches to another datasource, eg for pointing to another file
        /// </summary>
        /// <param name="newFileName">name of new datasource</param>
        void SwitchFile([In, MarshalAs(UnmanagedType.BStr)] string newFileName);
    }

    /// <summary>
    /// Specifies the <see cref="IVaRecordedVariableAccessor">accessor</see> is linked to a recorded variable
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("31F38CA1-E279-45A7-AC14-D668D8938F5B")]
    public interface IVaRecordedVariableInfo
    {
        /// <summary>
        /// Name of datasource file
        /// </summary>
        string FileName { get; }
    }

    /// <summary>
    /// Interface for requesting values that are stored in recorded variables
    /// </summary>
    /// <remarks>This interface is available in VarManage on all file based variable accessors. 
    /// Read the programming guide before using it.<br></br>
    /// <br></br>
    /// A value is requested from an #IVaRecordedVariableAccessor similar to the following: <br></br>
    /// VariableAccessor.VariableSourceValue.CurrentValue <br></br>
    /// </remarks>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("9561717A-4BE3-44BA-9C03-17BB9D330B16")]
    public interface IVaRequestValue
    {
        /// <summary>
        /// Indicates that a section of the recorded data can be loaded
        /// </summary>
        bool SupportsSectionLoading { get; }

        /// <summary>
        /// Number of datasamples available
        /// </summary>
        ulong NumberOfSamples { get; }

        /// <summary>
        /// Minimum timestamp in datasource
        /// </summary>
        double MinimumTimestamp { get; }

        /// <summary>
        /// Maximum timestamp in datasource
        /// </summary>
        double MaximumTimestamp { get; }

        /// <summary>
        /// The existing sampling period of the variable or 0.0 if the variable is sent event controlled.
        /// </summary>
        double SamplingPeriod { get; }

        /// <summary>
        /// Request value for all sampling instants
        /// </summary>
        /// <returns>COM - Array with the results</returns>
        object RequestSynchronously();

        /// <summary>
        /// Request value for all sampling instants asynchronously.
        /// </summary>
        void Request();

        /// <summary>
        /// Request time section for all sampling instants asynchronously.
        /// </summary>
        /// <param name="startTime">start of time section</param>
        /// <param name="stopTime">end of time section</param>
        /// <param name="includeSurroundingSamples">specifies whether samples outside time section are included or not</param>
        void RequestTimeSection([In] double startTime, [In] double stopTime, [In] bool includeSurroundingSamples);


        /// <summary>
        /// Request index section for all sampling instants asynchronously.
        /// </summary>
        /// <param name="startIndex">start of index section</param>
        /// <param name="stopIndex">end of index section</param>
        void RequestIndexSection([In] ulong startIndex, [In] ulong stopIndex);


        /// <summary>
        /// Request minimum and maximum values for intervals with given length asynchronously.
        /// </summary>
        /// <param name="startTime">start of time section</param>
        /// <param name="stopTime">end of time section</param>
        /// <param name="intervalLength">interval length in seconds</param>
        /// <param name="tolerance">tolerance</param>
        /// <param name="includeSurroundingIntervals">specifies whether intervals outside time section are included or not</param>
        /// <param name="downsamplingMode">mode for downsampling</param>
        void RequestDownsampledTimeSection([In] double startTime, [In] double stopTime, [In] double intervalLength,
                                           [In] double tolerance, [In] bool includeSurroundingIntervals,
                                           [In] VaRequestDownsamplingMode downsamplingMode);

        /// <summary>
        /// Request minimum and maximum values for intervals with given length asynchronously.
        /// </summary>
        /// <param name="startIndex">start index of data section</param>
        /// <param name="stopIndex">stop index of data section</param>
        /// <param name="intervalLength">interval length in samples</param>
        /// <param name="downsamplingMode">mode for downsampling</param>
        void RequestDownsampledIndexSection([In] ulong startIndex, [In] ulong stopIndex, [In] ulong intervalLength,
                                            [In] VaRequestDownsamplingMode downsamplingMode);

        /// <summary>
        /// Request the original timestamp (which might have been corrected due to clock effects) asynchronously
        /// </summary>
        /// <param name="index">index of value</param>
        /// <param name="taskId">task ID for results</param>
        void RequestOriginalTimestamp([In] int index, [In] int taskId);

        /// <summary>
        /// Request value for the specified timestamp asynchronously. If that timestamp does not exist in the file the value at the next prior is returned.
        /// </summary>
        /// <param name="timestamp">value will be requested at this timestamp</param>
        /// <param name="taskId">task ID for results</param>
        void RequestValueForTimestamp([In] double timestamp, [In] int taskId);
    }


    /// <summary>
    /// Interface for events that may occur after a request has been completed
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("835DFACC-0CF4-4026-B5ED-0BA42FAB9A44")]
    public interface IVaRequestValueEvents
    {
        /// <summary>
        /// Event is fired when the original timestamp was requested.
        /// </summary>
        event OriginalTimestampAvailableHandler OriginalTimestampAvailable;

        /// <summary>
        /// Event is fired when the value for a certain timestamp was requested.
        /// </summary>
        event ValueForTimestampAvailableHandler ValueForTimestampAvailable;
    }

    /// <summary>
    /// Interface for events that may occur after a request has been completed for use in COM
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("82A2437B-A2A0-4411-840D-AFDAEA29A254")]
    public interface IVaRequestValueEventsCom
    {
        /// <summary>
        /// the requested original timestamp is available
        /// </summary>
        /// <param name="timestamp">requested value</param>
        /// <param name="taskId">ID of task that requested original timestamp</param>
        void OriginalTimestampAvailable(double timestamp, int taskId);

        /// <summary>
        /// the requested value for a certain timestamp is available
        /// </summary>
        /// <param name="value">requested value</param>
        /// <param name="taskId">ID of task that requested value</param>
        void ValueForTimestampAvailable(double value, int taskId);
    }
}

/*
 * Turns one XIL capture result into a packed byte buffer plus capture events for the caller.
 * Process passes the raw result to the signal group wrapper and lets the aligner keep only the
 * rows whose timestamp appears in every container. It then writes each row as a fixed-size record:
 * an 8-byte tick timestamp at the start of the record, and each signal's value bytes at the offset
 * and length given by the variable-to-signals mapping. Trigger outcomes, buffer overflows and
 * per-sample timestamps are reported to the shared event handler. The handler's collected events
 * and capture state go into the returned result together with the last-chunk flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using torneTec.Common.XILAPIAccess.Common.Capture;
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum;
using torneTec.Common.XILAPIAccess.Proto;
using DataType = CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum.DataType;
using CYREVIK.XIL.Interfaces.Testbench.Common.Error;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class CaptureResultProcessor
    {
        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly ICaptureEventHandler captureEventHandler;
        private readonly ICaptureSettings captureSettings;
        private readonly IMeasurementDataAligner measurementDataAligner;
        private readonly ISignalGroupValuesWrapper signalGroupValuesWrapper;
        private readonly Common.XIL.VariableNameConverter variableNameConverter;
        /// <summary>
        /// Chooses where trigger information comes from. When false, timeout flags are read from
        /// the result's metadata dictionary on both passes. When true, typed capture events are
        /// read once, on the start pass.
        /// </summary>
        private readonly bool supportMetaData;
        /// <summary>
        /// Ticks per second for outgoing timestamps; ConvertTimeStamp multiplies seconds by this
        /// value.
        /// </summary>
        private readonly long targetTimeFrequency;
        /// <summary>
        /// Byte count of a long timestamp, which is written at the start of every record.
        /// </summary>
        private const int TimeStampSize = 8;
        
        /// <summary>
        /// Called twice per Process call: once before data with onStart true, and once after
        /// writing with the last written timestamp. It does nothing when no trigger is configured.
        /// </summary>
        private void HandleTriggerMetaDatas(ICaptureResult captureResult, double captureStartTime, long lastTimeStamp, bool supportMetaData, bool onStart)
        {
            var metaDatas = captureResult.MetaData;
            if (captureSettings.Trigger != null)
            {
                if (!supportMetaData)
                {
                    HandleTriggerMetaDatas(metaDatas, lastTimeStamp, onStart);
                }
                else
				{
                    // With metadata support, all events are converted during the start pass only,
                    // stop-trigger and overflow events included, so the stop pass adds nothing.
                    if (onStart)
                    {
                        var captureEvents = captureResult.Events;
                        HandleTriggerMetaDatas(captureEvents, captureStartTime);
                    }
                }
            }
        }

        /// <summary>
        /// Reads timeout flags from the metadata. The value "TRUE" means the trigger timed out; any
        /// other value counts as success.
        /// </summary>
        private void HandleTriggerMetaDatas(IDictionary<string, string> metaDatas, long lastTimeStamp, bool onStart)
        {
            if (onStart)
            {
                foreach(var metaData in metaDatas)
                {
                    if(metaData.Key == "StartTriggerTimeOut")
                    {
                        // Start trigger outcomes carry Int64.MinValue instead of a real timestamp.
                        captureEventHandler.AddEvent(metaData.Value == "TRUE" ? EventState.Timeoutstarttrigger : EventState.Successfulstarttrigger, Int64.MinValue);
                    }
                }
            }
            else
            {
                foreach (var metaData in metaDatas)
                {
                    if (metaData.Key == "StopTriggerTimeOut")
                    {
                        // A stop trigger outcome is reported only when this call wrote data, so it
                        // always carries the tick timestamp of the last written record.
                        if (lastTimeStamp != Int64.MinValue)
                        {
                            captureEventHandler.AddEvent(metaData.Value == "TRUE" ? EventState.Timoutstoptrigger : EventState.Successfulstoptrigger, lastTimeStamp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps event types to event states. Events of type err, and types without a mapping, stay
        /// Unknown and are skipped; the rest get a tick timestamp relative to the capture start.
        /// </summary>
        private void HandleTriggerMetaDatas(IList<CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.ICaptureEvent> captureEvents, double captureStartTime)
		{
            if (captureEvents != null)
            {
                foreach (var captureEvent in captureEvents)
                {
                    if(captureEvent.Type != CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType.err)
                    {
                        EventState type = EventState.Unknown;
                        switch (captureEvent.Type)
                        {
                            case CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType.trt:
                                type = EventState.Successfulstarttrigger;
                                break;
                            case CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType.ttt:
                                type = EventState.Successfulstoptrigger;
                                break;
                            case CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType.ovr:
                                type = EventState.Onerrorbufferoverflowoccurredduringmeasurement;
                                break;
                            case CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.Enum.CaptureEventType.ovw:
                                type = EventState.Onerrorbufferoverlappedtheresultofunreadmeasuredvalues;
                                break;
                        }
                        if(type != EventState.Unknown)
                        {
                            captureEventHandler.AddEvent(type, this.ConvertTimeStamp(captureEvent.TimeStamp, captureStartTime));
                        }
                    }

                }
            }
        }

        public CaptureResultProcessor(ICaptureSettings captureSettings, ICaptureEventHandler captureEventHandler,
            bool supportMetaData,long targetTimeFrequency, Common.XIL.VariableNameConverter variableNameConverter,XIL.IMeasurementDataAligner measurementDataAligner, ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            this.captureEventHandler  = captureEventHandler;
            this.captureSettings      = captureSettings;
            this.signalGroupValuesWrapper = signalGroupValuesWrapper;
            this.supportMetaData      = supportMetaData;
            this.targetTimeFrequency  = targetTimeFrequency;
            this.variableNameConverter = variableNameConverter;
            this.measurementDataAligner   = measurementDataAligner;
        }

        /// <summary>
        /// captureState is a local copy, so switching from started to runningwithdata on the first
        /// data only changes the state reported to the event handler in this call. When
        /// captureResult is null or no row is aligned, the result bytes stay null and both
        /// timestamps stay Int64.MinValue.
        /// </summary>
        [Obsolete]
        public Proto.CaptureResult Process(VariableToSignalsMapping signalInfos, ulong recordSize,
            CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.ICaptureResult captureResult, CaptureState captureState, ClockFailerDetector clockFailerDetector)
        {
            byte[] result = null;
            long firstTimeStamp = Int64.MinValue;
            long lastTimeStamp = Int64.MinValue;
            bool isLast;

            if (captureResult != null)
            {
                double captureStartTime = captureResult.CaptureStartTime;
                Logger.Log(NLog.LogLevel.Trace, "Capture start time {0}", captureStartTime);
                HandleTriggerMetaDatas(captureResult, captureStartTime, Int64.MinValue, supportMetaData, true);
                signalGroupValuesWrapper.UpdateContainersFromCaptureResult(captureResult);
                // The aligner uses the first container as its reference, so it is called only when
                // at least one container exists.
                if (signalGroupValuesWrapper.SignalGroupValueContainers.Count > 0)
                {
                    var filteredResult = measurementDataAligner.GetFilteredMeasurementData(signalGroupValuesWrapper);
                    PerformanceMonitor.GetInstance(captureSettings.Name).UpdateSampleCount(filteredResult.Timestamps.Count);

                    if (filteredResult.Timestamps.Count > 0)
                    {
                        clockFailerDetector.VerifyCaptureStartTime(captureStartTime);
                        if (captureState == CaptureState.started)
                        {
                            captureState = CaptureState.runningwithdata;
                        }
                        result = this.WriteFilteredDataToResultArray(signalInfos, recordSize, filteredResult,captureStartTime, out firstTimeStamp, out lastTimeStamp);
                    }
                }
                // Runs after writing so that lastTimeStamp belongs to the final record of this
                // chunk.
                HandleTriggerMetaDatas(captureResult, captureStartTime, lastTimeStamp, supportMetaData, false);
            }
            this.UpdateCaptureState(captureState, firstTimeStamp, lastTimeStamp);
            // The result is flagged as last only when the caller passed finished.
            isLast = captureState == CaptureState.finished;
            return CaptureResultFactory.Create(result, captureEventHandler.GetOccurredEvents(), isLast, false);
        }

        [Obsolete]
        private byte[] WriteFilteredDataToResultArray(VariableToSignalsMapping signalInfos, ulong recordSize,
            FilteredMeasurementData filteredResult,double captureStartTime, out long firstTimeStamp, out long lastTimeStamp)
        {
            byte[] result;
            // Timestamps go first because this step allocates the buffer of count × recordSize
            // bytes that the signal values are then copied into.
            WriteTimeStampsToResult(recordSize, filteredResult.Timestamps, captureStartTime, out result, out firstTimeStamp, out lastTimeStamp);
            WriteSignalValuesToResult(signalInfos, recordSize, filteredResult, result);
            return result;
        }

        public void Reset()
        {
            // Clears the wrapper's configuration; this processor keeps no other per-capture state
            // of its own.
            signalGroupValuesWrapper.ClearConfiguration();
        }

        private static void CopyTimeStampToByteArray(long timeStamp, byte[] array, int offset)
        {
            // BitConverter uses the machine's byte order, so the 8 bytes land in that order at the
            // given offset.
            byte[] tempArray = BitConverter.GetBytes(timeStamp);
            Buffer.BlockCopy(tempArray, 0, array, offset, TimeStampSize);
        }

        /// <summary>
        /// Rounds both terms to 7 decimals, adds them, scales by targetTimeFrequency and truncates
        /// toward zero. For example, start 2.0, timestamp 0.25 and frequency 1000 give 2250.
        /// </summary>
        private long ConvertTimeStamp(double timeStampInSeconds, double captureStartTime)
        {
            //Round must be done because of floating point math e.g. 0.009999999999
            return (long)((Math.Round(captureStartTime, 7) + Math.Round(timeStampInSeconds, 7)) * targetTimeFrequency);
        }

        /// <summary>
        /// Value i goes to result offset + i × recordSize, and this is repeated for each signal
        /// mapped to the variable. For non-strings, valueOffset counts bytes in the typed array, so
        /// length is expected to match the element size. For example, with recordSize 24, offset 8,
        /// length 8 and two doubles, the second double's bytes 8..15 land at result bytes 32..39.
        /// </summary>
        private void CopyValues<T>(Proto.VariableToSignalsMapping signalInfos, ulong recordSize, String variableName, byte[] result, System.Collections.IEnumerable valuesTemp)
        {
            // The cast throws InvalidCastException when the enumerable is not an IList of T.
            System.Collections.Generic.IList<T> values = (System.Collections.Generic.IList<T>)valuesTemp;
            var recordSizeInt = (int)recordSize;

            foreach (Proto.SignalInfo signalInfo in signalInfos.VariableToSignals[variableName].Signals)
            {
                Proto.PositionInfo positionInfo = signalInfo.PositionInfo;
                int offset = (int)positionInfo.Offset;
                int length = (int)positionInfo.Length;
                int valueOffset = 0;
                var valuesAsArray = values.ToArray();

                for (int valueIndex = 0; valueIndex < values.Count; valueIndex++)
                {
                    // Buffer.BlockCopy accepts only arrays of primitive types, so each string is
                    // converted to bytes and copied from the start of that byte array.
                    if (typeof(T) == typeof(System.String))
                    {
                        var data = valuesAsArray[valueIndex] as string;
                        Buffer.BlockCopy(Common.Base.StringVariableHelper.ConvertString(data), 0, result, offset, length);
                    }
                    else
                    {
                        Buffer.BlockCopy(valuesAsArray, valueOffset, result, offset, length);
                    }
                    offset += recordSizeInt;
                    valueOffset += length;
                }
            }
        }

        /// <summary>
        /// Passes the mapped state to the event handler together with the time span of this chunk;
        /// any other state makes no call.
        /// </summary>
        private void UpdateCaptureState(CaptureState captureState, long firstTimeStamp, long lastTimeStamp)
        {
            switch (captureState)
            {
                case CaptureState.notstarted:
                    this.captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Notstarted, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.started:
                    this.captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Running, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.runningwithdata:
                    this.captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Lastwithdata, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.finished:
                    this.captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Finished, firstTimeStamp, lastTimeStamp);
                    break;
                default:
                    break;

            }
        }

        [Obsolete]
        private void WriteSignalValuesToResult(VariableToSignalsMapping signalInfos, ulong recordSize,
            FilteredMeasurementData filteredData, byte[] result)
        {
            foreach (var varName in filteredData.SignalValues.Keys)
            {
                Tuple<DataType, System.Collections.IEnumerable> values = filteredData.SignalValues[varName];
                // Filtered data is keyed by container variable names, while the mapping is looked
                // up by the converted name.
                String variableName = this.variableNameConverter.ConvertToControlDeskFormat(varName);
                this.CopyValuesToResultArray(signalInfos, recordSize, variableName, values, result);
            }
        }

        [Obsolete]
        private void CopyValuesToResultArray(VariableToSignalsMapping signalInfos, ulong recordSize, string variableName,
            Tuple<DataType,System.Collections.IEnumerable> values, byte[] result)
        {
            // IntScalar values are copied as long and FloatScalar values as double; any other type
            // throws NotSupportedException.
            switch (values.Item1)
            {
                case DataType.BoolScalar:
                    CopyValues<bool>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.FloatScalar:
                    CopyValues<double>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.IntScalar:
                    CopyValues<long>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.UInt64Scalar:
                    CopyValues<ulong>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.StringScalar:
                    CopyValues<String>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Writes every converted timestamp at the start of its record and reports each sample to
        /// the event handler with both its tick value and its seconds value. With no timestamps,
        /// the buffer is empty and both out values stay Int64.MinValue.
        /// </summary>
        private void WriteTimeStampsToResult(ulong recordSize, IReadOnlyList<double> timeStamps, double captureStartTime,
            out byte[] result, out long firstTimeStamp, out long lastTimeStamp)
        {
            long valueCount = timeStamps.Count;
            firstTimeStamp = Int64.MinValue;

            result = new byte[valueCount * (int)recordSize];
            int recordSizeInt = (int)recordSize;

            int offset = 0;
            int valueIndex=0;
            long convertedTimeStamp = Int64.MinValue;

            for (int i = 0; i < timeStamps.Count; i++)
            {
                var timeStampInSeconds = timeStamps[i];
                convertedTimeStamp = ConvertTimeStamp(timeStampInSeconds,captureStartTime);
                if(valueIndex==0)
                {
                    firstTimeStamp = convertedTimeStamp;
                }
                captureEventHandler.NewData(convertedTimeStamp, timeStampInSeconds);
                valueIndex++;
                CopyTimeStampToByteArray(convertedTimeStamp, result, offset);
                offset += recordSizeInt;
            }
            lastTimeStamp = convertedTimeStamp;
        }
    }
}

/*
 * Turns one capture result into a byte buffer of fixed-size records and reports trigger events and
 * capture state to the event handler. Process refreshes the shared containers, lets the aligner
 * keep only the samples present in all of them, and writes each kept sample as one record. A
 * record holds an 8-byte tick at its start and signal bytes at offsets from the mapping. Trigger
 * metadata is read once before and once after writing, so stop events can carry the last written
 * tick. The containers persist between calls until Reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Capture;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Common.XIL;
using torneTec.Common.XILAPIAccess.Proto;
using CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum;
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;
using NLog;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    internal class CaptureResultProcessor
    {
        private readonly ICaptureEventHandler captureEventHandler;
        private readonly ICaptureSettings captureSettings;
        private readonly IMeasurementDataAligner measurementDataAligner;
        /// <summary>
        /// Shared with the aligner on every call. Its containers keep samples that were not yet
        /// consumed, so their contents carry over from one Process call to the next.
        /// </summary>
        private readonly ISignalGroupValuesWrapper signalGroupValuesWrapper;
        private readonly VariableNameConverter variableNameConverter;
        private readonly bool supportMetaData;
        /// <summary>
        /// Ticks per second, used to turn timestamps in seconds into long ticks.
        /// </summary>
        private readonly long targetTimeFrequency;
        /// <summary>
        /// Byte length of the long tick written at the start of every record.
        /// </summary>
        private const int TimeStampSize = 8;

        public CaptureResultProcessor(ICaptureSettings captureSettings, ICaptureEventHandler captureEventHandler,
                                      bool supportMetaData, long targetTimeFrequency, VariableNameConverter variableNameConverter,
                                      IMeasurementDataAligner measurementDataAligner, ISignalGroupValuesWrapper signalGroupValuesWrapper)
        {
            this.captureEventHandler = captureEventHandler;
            this.captureSettings = captureSettings;
            this.signalGroupValuesWrapper = signalGroupValuesWrapper;
            this.supportMetaData = supportMetaData;
            this.targetTimeFrequency = targetTimeFrequency;
            this.variableNameConverter = variableNameConverter;
            this.measurementDataAligner = measurementDataAligner;
        }

        /// <summary>
        /// The returned data is null when captureResult is null or no sample lined up across all
        /// containers. The state update still runs in that case, with both ticks at long.MinValue.
        /// captureState is a plain parameter, so the switch from eACTIVATED to eRUNNING only
        /// affects what this call reports. isDone is true only for eFINISHED.
        /// </summary>
        [Obsolete]
        public CaptureResult Process(VariableToSignalsMapping signalInfos, ulong recordSize, ICaptureResult captureResult,
                                     CaptureState captureState, ClockFailerDetector clockFailerDetector)
        {
            byte[] result = null;
            // long.MinValue means no data was written in this call, both for the state update and
            // for stop trigger events.
            long firstTimeStamp = long.MinValue;
            long lastTimeStamp = long.MinValue;

            if (captureResult != null)
            {
                double captureStartTime = captureResult.CaptureStartTime;
                Logger.Log(LogLevel.Trace, "Capture start time {0}", captureStartTime);
                // Start pass: lastTimeStamp is still long.MinValue here, so only start-side events
                // can be raised.
                HandleTriggerMetaDatas(captureResult, captureStartTime, long.MinValue, supportMetaData, true);

                signalGroupValuesWrapper.UpdateContainersFromCaptureResult(captureResult);
                // The aligner reads the first container, so alignment is skipped when there are
                // none.
                if (signalGroupValuesWrapper.SignalGroupValueContainers.Count > 0)
                {
                    var filteredData = measurementDataAligner.GetFilteredMeasurementData(signalGroupValuesWrapper);
                    PerformanceMonitor.GetInstance(captureSettings.Name).UpdateSampleCount(filteredData.Timestamps.Count);
                    if (filteredData.Timestamps.Count > 0)
                    {
                        clockFailerDetector.VerifyCaptureStartTime(captureStartTime);
                        if (captureState == CaptureState.eACTIVATED)
                        {
                            captureState = CaptureState.eRUNNING;
                        }
                        result = WriteFilteredDataToResultArray(signalInfos, recordSize, filteredData, captureStartTime,
                                                           out firstTimeStamp, out lastTimeStamp);
                    }
                }

                // End pass runs after writing so a stop trigger can be stamped with the last
                // written tick. With no data the tick stays long.MinValue, and the flag path then
                // raises no stop event.
                HandleTriggerMetaDatas(captureResult, captureStartTime, lastTimeStamp, supportMetaData, false);
            }

            UpdateCaptureState(captureState, firstTimeStamp, lastTimeStamp);
            var isDone = captureState == CaptureState.eFINISHED;
            return CaptureResultFactory.Create(result, captureEventHandler.GetOccurredEvents(), isDone, false);
        }

        /// <summary>
        /// Timestamps are written first because that step allocates the buffer, sized sample count
        /// times recordSize, into which the signal values are then copied.
        /// </summary>
        [Obsolete]
        private byte[] WriteFilteredDataToResultArray(VariableToSignalsMapping signalInfos, ulong recordSize, FilteredMeasurementData filteredResult, double captureStartTime, out long firstTimeStamp, out long lastTimeStamp)
        {
            byte[] result;
            WriteTimeStampsToResult(recordSize, filteredResult.Timestamps, captureStartTime, out result, out firstTimeStamp, out lastTimeStamp);
            WriteSignalValuesToResult(signalInfos, recordSize, filteredResult, result);

            return result;
        }

        /// <summary>
        /// Only the shared wrapper's configuration is cleared; no other capture data in this class
        /// survives between calls.
        /// </summary>
        public void Reset()
        {
            signalGroupValuesWrapper.ClearConfiguration();
        }

        /// <summary>
        /// BitConverter uses the machine's byte order, so on little-endian hosts the tick is stored
        /// lowest byte first.
        /// </summary>
        private static void CopyTimeStampToByteArray(long timeStamp, byte[] array, int offset)
        {
            var bytes = BitConverter.GetBytes(timeStamp);
            Buffer.BlockCopy(bytes, 0, array, offset, TimeStampSize);
        }

        /// <summary>
        /// Does nothing when no trigger is configured. Without metadata support it reads the
        /// TRUE/FALSE timeout flags on both passes. With support it reads the timestamp lists on
        /// the start pass only, and the end pass does nothing.
        /// </summary>
        private void HandleTriggerMetaDatas(ICaptureResult captureResult, double captureStartTime, long lastTimeStamp,
                                            bool supportMetaData, bool onStart)
        {
            var metaDataDictionary = captureResult.MetaData;
            if (captureSettings.Trigger != null)
            {
                if (!supportMetaData)
                {
                    HandleTriggerMetaDatas(metaDataDictionary, lastTimeStamp, onStart);
                    return;
                }

                if (onStart)
                {
                    HandleTriggerMetaDatas((IDictionary<string, string>)metaDataDictionary, captureStartTime);
                }
            }
        }

        /// <summary>
        /// Flag path. On the start pass, StartTriggerTimeOut equal to exactly "TRUE" gives
        /// StartTriggerTimeout, and any other value gives StartTrigger, both with tick
        /// long.MinValue. The end pass treats the stop key the same way, but only when data was
        /// written in this call, and it stamps the event with the last tick.
        /// </summary>
        private void HandleTriggerMetaDatas(IDictionary<string, string> metaDatas, long lastTimeStamp, bool onStart)
        {
            if (onStart)
            {
                foreach (var metaData in metaDatas)
                {
                    if (metaData.Key == "StartTriggerTimeOut")
                    {
                        captureEventHandler.AddEvent(metaData.Value == "TRUE" ?
                                                         EventState.StartTriggerTimeout : EventState.StartTrigger, long.MinValue);
                    }
                }
            }
            else
            {
                foreach (var metaData in metaDatas)
                {
                    if (metaData.Key == "StopTriggerTimeOut" && lastTimeStamp != long.MinValue)
                    {
                        captureEventHandler.AddEvent(metaData.Value == "TRUE" ?
                                                         EventState.StopTriggerTimeout : EventState.StopTrigger, lastTimeStamp);
                    }
                }
            }
        }

        /// <summary>
        /// Timestamp path. Each listed key maps to one event state, and every time in its
        /// ';'-separated value becomes one event at an absolute tick; empty values are skipped.
        /// UserState is only a starting value, because the key check limits the switch to its five
        /// cases.
        /// </summary>
        private void HandleTriggerMetaDatas(IDictionary<string, string> metaDatas, double captureStartTime)
        {
            foreach (var metaData in metaDatas)
            {
                if (metaData.Key == "StartTriggerTimeStamps" || metaData.Key == "StopTriggerTimeStamps" ||
                    metaData.Key == "StartTriggerTimeOutTimeStamps" || metaData.Key == "StopTriggerTimeOutTimeStamps" ||
                    metaData.Key == "DataStopTimeStamps")
                {
                    if (metaData.Value != string.Empty)
                    {
                        var timeStamps = ExtractTimeTamps(metaData.Value);
                        var eventState = EventState.UserState;
                        switch (metaData.Key)
                        {
                            case "StartTriggerTimeStamps":
                                eventState = EventState.StartTrigger;
                                break;
                            case "StopTriggerTimeStamps":
                                eventState = EventState.StopTrigger;
                                break;
                            case "StartTriggerTimeOutTimeStamps":
                                eventState = EventState.StartTriggerTimeout;
                                break;
                            case "StopTriggerTimeOutTimeStamps":
                                eventState = EventState.StopTriggerTimeout;
                                break;
                            case "DataStopTimeStamps":
                                eventState = EventState.DataStop;
                                break;
                        }

                        if (eventState != EventState.UserState)
                        {
                            foreach (var timeStamp in timeStamps)
                            {
                                captureEventHandler.AddEvent(eventState, ConvertTimeStamp(timeStamp, captureStartTime));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each ';'-separated piece is parsed on its own. A piece containing a comma uses de-DE,
        /// where the comma is the decimal separator; any other piece uses en-US. For example,
        /// "0,5;1.25" yields 0.5 and 1.25. An empty piece, such as one after a trailing ';', makes
        /// double.Parse throw.
        /// </summary>
        private IEnumerable<double> ExtractTimeTamps(string timeStampsString)
        {
            var timeStampsArray = timeStampsString.Split(';');
            var timeStamps = new List<double>();
            foreach (var timeStampString in timeStampsArray)
            {
                var cultureInfo = timeStampString.Contains(',') ? new CultureInfo("de-DE") : new CultureInfo("en-US");
                var timeStamp = double.Parse(timeStampString, cultureInfo);
                timeStamps.Add(timeStamp);
            }
            return timeStamps;
        }

        /// <summary>
        /// Both values are rounded to 7 decimals, summed, scaled, and truncated toward zero. For
        /// example, a start of 10.0 s, a time of 0.25 s and a frequency of 1000000 give (10.0 +
        /// 0.25) × 1000000 = 10250000.
        /// </summary>
        private long ConvertTimeStamp(double timeStampInSeconds, double captureStartTime)
        {
            return (long)((Math.Round(captureStartTime, 7) +
                           Math.Round(timeStampInSeconds, 7)) * targetTimeFrequency);
        }

        /// <summary>
        /// Record i receives lengthInByte bytes at the signal's offset plus i × recordSize.
        /// Example: a double at offset 8 with length 8 and record size 24 puts sample 0 in
        /// result[8..15] and sample 1 in result[32..39]. Both offsets restart for each signal, so
        /// every signal mapped to the variable gets the same samples at its own offset.
        /// </summary>
        private void CopyValues<T>(VariableToSignalsMapping signalInfos, ulong recordSize, string variableName, byte[] result,
                                   IEnumerable valuesTemp)
        {
            // The cast throws InvalidCastException unless the values are an IList<T> of the
            // element type chosen in CopyValuesToResultArray.
            var values = (IList<T>)valuesTemp;

            var observedHeightOfRecord = (int)recordSize;

            foreach (var signalInfo in signalInfos.VariableToSignals[variableName].Signals)
            {
                var positionInfo = signalInfo.PositionInfo;

                var offset = (int)positionInfo.Offset;
                int lengthInByte = (int)positionInfo.Length;
                var copyValueOffset = 0;

                var copyValues = values.ToArray();
                for (int i = 0; i < values.Count; i++)
                {
                    // Buffer.BlockCopy accepts only arrays of primitive types, so each string is
                    // first converted to bytes and lengthInByte of them are copied.
                    if (typeof(T) == typeof(string))
                    {
                        var stringValueCopy = copyValues[i] as string;
                        Buffer.BlockCopy(StringVariableHelper.ConvertString(stringValueCopy), 0, result, offset, lengthInByte);
                    }
                    else
                    {
                        // copyValueOffset is a byte offset into the primitive array, not an
                        // element index, so the source is read as consecutive lengthInByte chunks.
                        Buffer.BlockCopy(copyValues, copyValueOffset, result, offset, lengthInByte);
                    }

                    offset += observedHeightOfRecord;
                    copyValueOffset += lengthInByte;
                }
            }
        }

        /// <summary>
        /// Passes the matching event handler state together with the tick range written in this
        /// call; any other capture state sends no update.
        /// </summary>
        private void UpdateCaptureState(CaptureState captureState, long firstTimeStamp, long lastTimeStamp)
        {
            switch (captureState)
            {
                case CaptureState.eACTIVATED:
                    captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.PreTriggerRecording, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.eCONFIGURED:
                    captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Armed, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.eFINISHED:
                    captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.Done, firstTimeStamp, lastTimeStamp);
                    break;
                case CaptureState.eRUNNING:
                    captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.AfterTriggerRecording, firstTimeStamp, lastTimeStamp);
                    break;
            }
        }

        /// <summary>
        /// Names are converted by variableNameConverter before the mapping lookup, so the mapping
        /// must be keyed in that converted form.
        /// </summary>
        [Obsolete]
        private void WriteSignalValuesToResult(VariableToSignalsMapping signalInfos, ulong recordSize,
                                               FilteredMeasurementData filteredData, byte[] result)
        {
            foreach (var variableName in filteredData.SignalValues.Keys)
            {
                var values = filteredData.SignalValues[variableName];
                var controlDeskVariableName = variableNameConverter.ConvertToControlDeskFormat(variableName);
                CopyValuesToResultArray(signalInfos, recordSize, controlDeskVariableName, values, result);
            }
        }

        /// <summary>
        /// Picks the element type for CopyValues from the vector DataType: bool, double, long,
        /// ulong or string. Any other type throws NotSupportedException.
        /// </summary>
        [Obsolete]
        private void CopyValuesToResultArray(VariableToSignalsMapping signalInfos, ulong recordSize, string variableName,
                                             Tuple<DataType, IEnumerable> values, byte[] result)
        {
            switch (values.Item1)
            {
                case DataType.eBOOLEAN_VECTOR:
                    CopyValues<bool>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.eFLOAT_VECTOR:
                    CopyValues<double>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.eINT_VECTOR:
                    CopyValues<long>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.eUINT_VECTOR:
                    CopyValues<ulong>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                case DataType.eSTRING_VECTOR:
                    CopyValues<string>(signalInfos, recordSize, variableName, result, values.Item2);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Each converted tick goes into the first 8 bytes of its record, and the event handler
        /// gets every sample as both tick and raw seconds. For example, 3 samples with record size
        /// 24 give a 72-byte buffer with ticks at offsets 0, 24 and 48. Both out ticks stay
        /// long.MinValue for an empty list.
        /// </summary>
        private void WriteTimeStampsToResult(ulong recordSize, IReadOnlyList<double> timeStamps, double captureStartTime,
                                             out byte[] result, out long firstTimeStamp, out long lastTimeStamp)
        {
            long timeStampsLength = timeStamps.Count;
            firstTimeStamp = long.MinValue;

            result = new byte[timeStampsLength * (int)recordSize];
            var record_size = (int)recordSize;
            var offset = 0;

            var sampleCounter = 0;
            var currentTimeStamp = long.MinValue;
            for (var i = 0; i < timeStamps.Count; i++)
            {
                var timeStamp = timeStamps[i];
                currentTimeStamp = ConvertTimeStamp(timeStamp, captureStartTime);

                // sampleCounter equals i, so only the first sample sets firstTimeStamp.
                if (sampleCounter == 0)
                {
                    firstTimeStamp = currentTimeStamp;
                }
                captureEventHandler.NewData(currentTimeStamp, timeStamp);

                ++sampleCounter;
                CopyTimeStampToByteArray(currentTimeStamp, result, offset);
                offset += record_size;
            }
            lastTimeStamp = currentTimeStamp;
        }
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
    }
}

/*
 * Wraps one measurement task on a test-bench capture: it configures the capture, starts and stops
 * it, fetches its data and turns that data into the program's own capture results.
 * InitialCapturing must run first; it stores the signal mapping and record size that StartCapture
 * and both fetch paths use, then builds the capture and applies duration unit, retriggering,
 * variables, downsampling and triggers. When the task is hardware polling, no capture is created:
 * each fetch reads every variable through the port reader into one record buffer stamped with a
 * performance-counter time. A shared lock guards the capture across configure, start, fetch, stop
 * and dispose, and a clock-failure detector lives from each start until the next stop or failed
 * start.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using torneTec.Common.XILAPIAccess.Common;
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Capture;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Common.XIL;
using torneTec.Common.XILAPIAccess.Messages;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using ApiCapture = CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.ICapture;
using ApiCaptureResult = CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult.ICaptureResult;
using ApiCaptureResultWriter = CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.ICaptureResultMemoryWriter;
using ApiCaptureState = CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum.CaptureState;
using ApiDurationUnit = CYREVIK.XIL.Interfaces.Testbench.Common.Capturing.Enum.DurationUnit;
using ApiDurationWatcher = CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling.IDurationWatcher;
using ApiException = CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException;
using ApiExceptionWithErrorCode = CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortExceptionWithErrorCode;
using ApiTriggerWatcher = CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling.IConditionWatcher;
using ApiWatcher = CYREVIK.XIL.Interfaces.Testbench.Common.WatcherHandling.IWatcher;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    /// <summary>
    /// Measure wrapper class encapsulates TORNETEC XILAPI measurment interface.
    /// </summary>  
    internal class CaptureWrapper : ICaptureWrapper
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly CaptureResultProcessor captureResultProcessor;

        private readonly IMessageHandlerWrapper messageHandlerWrapper;

        private readonly MAPortWrapper modelAccessPortWrapper;

        private readonly ICaptureEventHandler captureEventHandler;

        private readonly TargetTimeHelper targetTimeHelper;

        private readonly VariableNameConverter variableNameConverter;

        private readonly ICaptureFactory captureFactory;

        private readonly IMAPortReader maPortReader;

        private const int TimeStampSize = 8;

        /// <summary>
        /// Guards every use of `capture` (configure, start, stop, fetch, dispose), so a fetch never
        /// sees a capture that is being stopped or reconfigured.
        /// </summary>
        private readonly CriticalSection captureLock = new CriticalSection();

        /// <summary>
        /// Receives the keyed read-error messages raised while polling; StopCapture calls ResetAll
        /// on it.
        /// </summary>
        private readonly ErrorHandler errorHandler = new ErrorHandler();

        /// <summary>
        /// Created lazily by InitialCapturing and set back to null by DisposeCapture, so the next
        /// InitialCapturing builds a fresh one.
        /// </summary>
        private ApiCapture capture;

        private ICaptureSettingsWriter captureSettings;

        /// <summary>
        /// Size in bytes of one result record; in the polling path it is the buffer length, and the
        /// first TimeStampSize bytes of that buffer hold the timestamp.
        /// </summary>
        private ulong RecordSize { get; set; }

        /// <summary>
        /// Set by InitialCapturing and read by StartCapture, InitialVariables and both fetch paths.
        /// </summary>
        private VariableToSignalsMapping SignalInfos { get; set; }

        /// <summary>
        /// Replaced on each non-polling start and set to null by ReleaseClockFailerDetector; passed
        /// to the result processor on every fetch.
        /// </summary>
        private ClockFailerDetector clockFailerDetector;

        public CaptureWrapper(
            ICaptureSettingsWriter captureSettings,
            ICaptureFactory captureFactory,
            IMAPortReader maPortReader,
            MAPortWrapper modelAccessPortWrapper,
            IMessageHandlerWrapper messageHandlerWrapper,
            TargetTimeHelper targetTimeHelper,
            ICaptureEventHandler captureEventHandler)
        {
            this.maPortReader = maPortReader;
            this.captureFactory = captureFactory;
            this.captureSettings = captureSettings;
            this.modelAccessPortWrapper = modelAccessPortWrapper;
            this.messageHandlerWrapper = messageHandlerWrapper;
            this.targetTimeHelper = targetTimeHelper;
            this.captureEventHandler = captureEventHandler;

            // Needs modelAccessPortWrapper, so it has to come after the field assignments above.
            variableNameConverter = CreateValueNameConverter();
            var timestampMatcher = new TimestampMatcher();
            var measurementDataAligner = new MeasurementDataAligner(timestampMatcher);
            var monotonyHelper = new MonotonyHelper();
            var signalGroupValueProvider = new SignalGroupValueProvider();
            var signalGroupValueCache = new SignalGroupValueCache(monotonyHelper);
            var signalGroupValuesWrapper = new SignalGroupValuesWrapper(signalGroupValueCache, signalGroupValueProvider);
            // The processor gets the same settings object this wrapper holds, so changes made
            // through SetTriggerAndDownSamplingFactor reach it too.
            captureResultProcessor = new CaptureResultProcessor(
                this.captureSettings,
                captureEventHandler,
                this.modelAccessPortWrapper.APIInfo.SupportMetaData,
                this.modelAccessPortWrapper.TargetTimeFrequency,
                variableNameConverter,
                measurementDataAligner,
                signalGroupValuesWrapper);
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is true when auto-repeat is on with
        /// WhenRestart behaviour, or when there is no trigger, or when the trigger has neither a
        /// start nor a stop trigger; with no trigger the second test is reached before any member
        /// of Trigger is read.
        /// </summary>
        bool AllowConfigurationNoAutorepeat => captureSettings.Trigger != null && captureSettings.Trigger.AutoRepead == true &&
                                               captureSettings.Trigger.AutoRepeadBehavior == AutoRepeadBehavior.WhenRestart || captureSettings.Trigger == null || (captureSettings.Trigger.StartTrigger == null && captureSettings.Trigger.StopTrigger == null);

        [Obsolete]
        public CaptureResult FetchRawResult()
        {
            CaptureResult returnCaptureResult = null;

            try
            {
                // Polling tasks have no capture object, so they read current values directly
                // instead of fetching from a capture.
                returnCaptureResult = captureSettings.Task.IsHardwarePolling ? FetchResultByPolling() : FetchCaptureResult();
            }
            catch (ApiException exception)
            {
                // A communication or availability error means the capture is gone, so the event
                // handler is put into the error state before the exception is rethrown with the
                // event-fetch code; other errors are rethrown with the measurement-data code.
                if (IsFatalError(exception.Code))
                {
                    captureEventHandler.UpdateCaptureState(EventHandlerCaptureState.ECSError, long.MinValue, long.MinValue);
                    MAPortWrapper.ThrowApiException(exception, Exception.ErrorCode.APIXILErrorFetchEvents);
                }
                else
                {
                    MAPortWrapper.ThrowApiException(exception, Exception.ErrorCode.APIXILErrorFetchMeasurementData);
                }
            }

            return returnCaptureResult;
        }

        [Obsolete]
        public void InitialCapturing(VariableToSignalsMapping signalInfos, ulong recordSize)
        {
            try
            {
                // Mapping and record size are stored under the lock, so a concurrent fetch does
                // not see one of them updated without the other.
                using var lockHandler = new LockHandler(captureLock);
                SignalInfos = signalInfos;
                RecordSize = recordSize;

                if (captureSettings.Task.IsHardwarePolling)
                {
                    // Polling needs only SignalInfos and RecordSize, so the capture configuration
                    // below is skipped.
                    return;
                }

                capture ??= captureFactory.CreateCapture(captureSettings.Task.Name);

                // The duration unit is set before the triggers, because the duration and
                // sample-count stop triggers are read in this unit.
                InitDurationUnit();
                InitRetriggering();
                DisableSaveMeasurementDataForDSPACEXILAPI();
                InitialVariables();
                InitialDownsamplingFactor();
                InitialTriggerCondition();
            }
            catch (ApiException exception)
            {
                MAPortWrapper.ThrowApiException(exception, Exception.ErrorCode.APIXILErrorInitialMeasurement);
            }
        }

        /// <summary>
        /// Requires a created capture; it clears the capture's configuration and also resets the
        /// processor's state.
        /// </summary>
        public void ResetCapture()
        {
            capture.ClearConfiguration();
            captureResultProcessor.Reset();
        }


        public void StartCapture(bool stateChanged, bool synchronizationEnabled, bool performanceMonitorEnabled)
        {
            try
            {
                var monitor = PerformanceMonitor.GetInstance(captureSettings.Name);
                // Counts the mapped variables for the monitor; a missing mapping counts as zero.
                monitor.Init(SignalInfos?.VariableToSignals?.Count() ?? 0, performanceMonitorEnabled);

                if (!captureSettings.Task.IsHardwarePolling)
                {
                    using var lockHandler = new LockHandler(captureLock);

                    // A new detector is created and subscribed to the simulation-start event on
                    // every non-polling start; a failed start or a stop releases it again.
                    InitClockFailureDetector(synchronizationEnabled);

                    // A capture still running or waiting from an earlier run is stopped first, and
                    // it is only started again if it really reached Stopped.
                    if (capture.State != ApiCaptureState.Stopped)
                    {
                        capture.Stop();
                    }

                    if (capture.State == ApiCaptureState.Stopped)
                    {
                        var testbench = modelAccessPortWrapper.Testbench;
                        var capturingFactory = testbench.CapturingFactory;
                        // Each start gets a fresh in-memory writer from the test bench's capturing
                        // factory.
                        ApiCaptureResultWriter captureResultWriter = capturingFactory.CreateCaptureResultMemoryWriter();
                        capture.Start(captureResultWriter);
                    }
                }

                if (stateChanged)
                {
                    SetEventHandlerCaptureState(EventHandlerCaptureState.ECSStarted);
                }
            }
            catch (ApiException exception)
            {
                ReleaseClockFailerDetector();
                MAPortWrapper.ThrowApiException(exception, Exception.ErrorCode.APIXILErrorStartMeasurement);
            }
        }

        /// <summary>
        /// NoStopIfOnline only stops the capture and keeps it; AlwaysStop stops, resets and
        /// disposes it; NoStopIfCsStoped disposes it without stopping. Polling tasks skip all of
        /// this, but the detector release and state update still run.
        /// </summary>
        public void StopCapture(CaptureStopOption captureStopOption, bool stateChanged)
        {
            try
            {
                if (!captureSettings.Task.IsHardwarePolling)
                {
                    switch (captureStopOption)
                    {
                        case CaptureStopOption.NoStopIfOnline:
                            StopCapture();
                            break;
                        case CaptureStopOption.AlwaysStop:
                        case CaptureStopOption.NoStopIfCsStoped:
                            DisposeCapture(captureStopOption);
                            break;
                    }
                }
            }
            catch (ApiException exception)
            {
                MAPortWrapper.ThrowApiException(exception, Exception.ErrorCode.APIXILErrorStopMeasurement);
            }
            finally
            {
                // The nested finally makes sure the stopped state is reported even if releasing
                // the detector throws.
                try
                {
                    ReleaseClockFailerDetector();
                }
                finally
                {
                    if (stateChanged)
                    {
                        SetEventHandlerCaptureState(EventHandlerCaptureState.ECSStopped);
                    }
                }
            }
        }

        /// <summary>
        /// Requires a created capture; nulling the field makes InitialCapturing's ??= create a new
        /// capture next time.
        /// </summary>
        public void DisposeCapture()
        {
            capture.Dispose();
            capture = null;
        }

        /// <summary>
        /// Only these two codes are fatal; every other test-bench error is treated as a failed data
        /// fetch.
        /// </summary>
        private bool IsFatalError(ulong errorCode)
        {
            return errorCode == (ulong)ApiExceptionWithErrorCode.TestbenchPortExceptionCodes.CommunicationChannelUnhealthy
                  || errorCode == (ulong)ApiExceptionWithErrorCode.TestbenchPortExceptionCodes.NoLongerAvailable;
        }

        private void SetStartTriggerCondition(TriggerInfo conditionTriggerInfo)
        {
            ApiTriggerWatcher triggerWatcher = modelAccessPortWrapper.Testbench.WatcherFactory.CreateConditionWatcher(conditionTriggerInfo.Condition, ConvertVariableMappings(conditionTriggerInfo.VariableMappings));
            // A disabled timeout is passed as -1.0; otherwise the configured timeout is used.
            triggerWatcher.TimeOut = conditionTriggerInfo.TimeoutEnabled ? conditionTriggerInfo.Timeout : -1.0;
            capture.SetStartTriggerCondition(triggerWatcher, conditionTriggerInfo.Delay);
        }

        private void SetStopTriggerCondition(TriggerInfo conditionTriggerInfo)
        {
            ApiTriggerWatcher triggerWatcher = modelAccessPortWrapper.Testbench.WatcherFactory.CreateConditionWatcher(conditionTriggerInfo.Condition, ConvertVariableMappings(conditionTriggerInfo.VariableMappings));
            triggerWatcher.TimeOut = conditionTriggerInfo.TimeoutEnabled ? conditionTriggerInfo.Timeout : -1.0;
            capture.SetStopTriggerCondition(triggerWatcher, conditionTriggerInfo.Delay);
        }

        #region Trigger & Downsampling

        /// <summary>
        /// 01.12.2020 New function added to address lab measurement
        /// The problem is startMeasurementCommand could overwrite downsampling factor configured by LabView sepcial function
        /// </summary>
        public void SetTriggerAndDownSamplingFactor(TriggeredCaptureInfo trigger, ulong downSamplingFactor)
        {
            captureSettings.SetTriggerAndDownSamplingFactor(trigger, downSamplingFactor);
        }

        #endregion

        /// <summary>
        /// When sub-element measurement is supported, each value (a variable name) is converted to
        /// the port's format and the keys are kept; otherwise the incoming dictionary itself is
        /// returned unchanged.
        /// </summary>
        private IDictionary<string, string> ConvertVariableMappings(IDictionary<string, string> mapping)
        {
            IDictionary<string, string> convertedMapping = new Dictionary<string, string>();

            if (modelAccessPortWrapper.APIInfo.SupportSubElementMeasurement)
            {
                foreach (var variableMapping in mapping)
                {
                    string convertedValue = variableNameConverter.ConvertToMAPortFormat(variableMapping.Value);
                    convertedMapping.Add(new KeyValuePair<string, string>(variableMapping.Key, convertedValue));
                }
            }
            else
            {
                convertedMapping = mapping;
            }

            return convertedMapping;
        }

        private VariableNameConverter CreateValueNameConverter()
        {
            var converter = new VariableNameConverter(modelAccessPortWrapper.ModelAccessPort.VariableNames, modelAccessPortWrapper.APIInfo);
            return converter;
        }

        #region Support torneTec XIL API
        /// <summary>
        /// The save measurement data should be disabled for performance reason:
        /// Save measurement data slows down following actions in case of limitted large memory:
        /// 1. MAP try to save all old measurement data to file, which may slow down current measurement and slow down next measurement obviously!
        /// 2. Clear measurement, EdClear all old measurement data and verbose output in terminal
        /// 3. Get measurement result, so it will slow down every fetch!
        /// </summary>
        private void DisableSaveMeasurementDataForDSPACEXILAPI()
        {
            try
            {
                // Applies only when the port reports this exact vendor and product name; for all
                // other ports nothing is changed.
                if (modelAccessPortWrapper.APIInfo.MAPortIdentifier.VendorName == "torneTec GmbH" &&
                    modelAccessPortWrapper.APIInfo.MAPortIdentifier.ProductName == "XIL API")
                {
                    Type type = capture.GetType();
                    // DeclaredOnly means the property must be declared on the capture's runtime
                    // type itself; a property inherited from a base type is not found.
                    var memberInfo = type.GetMember("DisableGetCaptureResult", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                    if (memberInfo.Length != 0)
                    {
                        // Set DisableGetCaptureResult to true, so that CLEAR_STATISTIC command will clear all old dat without saving to file.
                        type.InvokeMember("DisableGetCaptureResult", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly, null, capture, new object[] { true });
                    }
                    else
                    {
                        throw new NotSupportedException(Resource.Member_DisableGetCaptureResult_not_found);
                    }
                }
            }
            catch (System.Exception exception)
            {
                // Every failure here is only logged and shown as a message, so capturing continues
                // with the default save behaviour.
                ExceptionLogger.Log(exception);
                var message = new IDS_COULD_NOT_DISABLE_CLEAR_CAPTURE_RESULT(exception.Message);
                messageHandlerWrapper.ShowMessage(message, null);
            }
        }
        #endregion


        private void DisposeCapture(CaptureStopOption captureStopOption)
        {
            if (capture != null)
            {
                // The lock is held for the whole stop, reset and dispose sequence.
                using var lockHandler = new LockHandler(captureLock);
                try
                {
                    if (captureStopOption == CaptureStopOption.AlwaysStop)
                    {
                        try
                        {
                            StopCapture();
                        }
                        finally
                        {
                            // Reset runs even when stopping throws, and the outer finally disposes
                            // the capture in every case.
                            ResetCapture();
                        }
                    }
                }
                finally
                {
                    DisposeCapture();
                }
            }
        }

        [Obsolete]
        private CaptureResult FetchCaptureResult()
        {
            CaptureResult returnCaptureResult = null;
            var monitor = PerformanceMonitor.GetInstance(captureSettings.Name);
            using (monitor.GetElement(PerformanceMonitor.MonitorElementType.FetchResult))
            {
                ApiCaptureResult captureResult = null;
                ApiCaptureState captureState;

                using (new LockHandler(captureLock))
                {
                    // The state is read once under the lock and passed on to the processor, so
                    // fetching and processing work from the same state.
                    captureState = capture.State;

                    if (captureState != ApiCaptureState.Stopped)
                    {
                        using (monitor.GetElement(
                            PerformanceMonitor.MonitorElementType.Fetch))
                        {
                            Logger.Log(LogLevel.Trace,
                                "Fetch (Capture State: {0}).", captureState);

                            // Fetch is passed true only while the capture is Running; when the
                            // capture is already Stopped nothing is fetched and a null result goes
                            // to the processor together with the Stopped state.
                            captureResult = capture.Fetch(captureState == ApiCaptureState.Running);
                        }
                    }
                }

                Logger.Log(LogLevel.Trace, "Process capture result.");
                // Processing runs outside the lock, so a stop or start only waits for the raw
                // fetch and not for this conversion.
                returnCaptureResult = captureResultProcessor.Process(SignalInfos, RecordSize, captureResult, captureState, clockFailerDetector);
                Logger.Log(LogLevel.Trace, "Capture result processed.");
            }
            monitor.WriteStep();
            return returnCaptureResult;
        }

        [Obsolete]
        private CaptureResult FetchResultByPolling()
        {
            // One polling fetch produces exactly one record of RecordSize bytes; the cast to int
            // assumes the size fits in an int.
            int dataSize = (int)RecordSize;
            byte[] resultBuffer = new byte[dataSize];
            var variablesWithError = new List<string>();

            var monitor = PerformanceMonitor.GetInstance(captureSettings.Name);
            using (monitor.GetElement(PerformanceMonitor.MonitorElementType.FetchResult))
            {
                // A failed counter read counts as 0, which still gives a timestamp below.
                if (!NativeMethods.QueryPerformanceCounter(out long counterBefore))
                {
                    counterBefore = 0;
                }

                // Caches the bytes read for each unique variable name during this fetch, so a
                // variable that appears under several mapping entries is read only once.
                var oldReadValues = new Dictionary<string, byte[]>();

                ICollection<SignalInfos> variableToSignal = SignalInfos.VariableToSignals.Values;
                foreach (SignalInfos signalItem in variableToSignal)
                {
                    if (signalItem.Signals.Count > 0)
                    {
                        try
                        {
                            SignalInfo firstSignalInfo = signalItem.Signals[0];
                            string variableUniqueName = firstSignalInfo.VariableInfo.UniqueName;

                            byte[] measureValueBuffer = null;

                            if (oldReadValues.ContainsKey(variableUniqueName))
                            {
                                measureValueBuffer = oldReadValues[variableUniqueName];
                            }
                            else
                            {
                                IBaseValue value = maPortReader.Read(variableUniqueName);
                                if (value != null)
                                {
                                    measureValueBuffer = ValueConverter.ConverteToByteArray(value);
                                    oldReadValues.Add(variableUniqueName, measureValueBuffer);
                                }
                            }

                            if (measureValueBuffer != null)
                            {
                                foreach (SignalInfo signalInfo in signalItem.Signals)
                                {
                                    // Each signal copies its own slice of the variable's bytes
                                    // into the shared record buffer, as described by its
                                    // SignalInfo.
                                    var helper = new ByteCopyHelper(resultBuffer);
                                    helper.CopyToResult(measureValueBuffer, signalInfo);
                                }
                            }
                            else
                            {
                                // Read variale value is null
                                if (captureSettings.Name != "VariableObserver")
                                {
                                    // Binary Map is null but the variable is existing
                                    string message = string.Format(Resource.XilCalibrationWrapper_Read_Value_Is_Null, firstSignalInfo.VariableInfo.UniqueName);

                                    // Outside the variable observer a null value is an error; this
                                    // exception is caught by the handler below, logged and
                                    // rethrown.
                                    throw new APIException(message, Exception.ErrorCode.APIXILErrorWriteCalibrationFailed);
                                }

                                // For the observer a null value is reported, unless the port is
                                // set to ignore null values, and the fetch goes on with the next
                                // variable.
                                if (!modelAccessPortWrapper.APIInfo.ObserverIgnoreNullValue)
                                {
                                    errorHandler.HandleMessage("IDS_READ_FAIL_VALUE_IS_NULL_" + firstSignalInfo.VariableInfo.UniqueName,
                                        () =>
                                        {
                                            var msg = new IDS_READ_FAIL_VALUE_IS_NULL(firstSignalInfo.VariableInfo.UniqueName);
                                            messageHandlerWrapper.ShowMessage(msg, null);
                                        },
                                        (number) => { });
                                }

                                // The names of every signal of this variable are listed as having
                                // errors, so they can be told apart from valid data in the result.
                                variablesWithError.AddRange(signalItem.Signals.Select(signal => signal.Name));
                            }
                        }
                        catch (System.Exception exception)
                        {
                            ExceptionLogger.Log(exception);
                            if (captureSettings.Name != "VariableObserver")
                            {
                                throw;
                            }

                            // For Observer Feature, only one error message show in the list
                            string variableName = signalItem.Signals[0].VariableInfo.UniqueName;
                            string exceptionMessage = exception.Message;
                            // The key joins variable name and exception text, so different errors
                            // for the same variable get different keys.
                            errorHandler.HandleMessage("IDS_READ_FAIL_VALUE_EXCEPTION_" + variableName + " " + exceptionMessage,
                                () =>
                                {
                                    var msg = new IDS_READ_FAIL_VALUE_EXCEPTION(variableName, exceptionMessage);
                                    messageHandlerWrapper.ShowMessage(msg, null);
                                },
                                (number) => { });

                            variablesWithError.AddRange(signalItem.Signals.Select(signal => signal.Name));
                        }
                    }
                }

                if (!NativeMethods.QueryPerformanceCounter(out long counterAfter))
                {
                    counterAfter = 0;
                }

                // The timestamp is the midpoint of the read; for example counterBefore 1000 and
                // counterAfter 1400 give 1000 + 400 / 2 = 1200.
                long counter = counterBefore + (counterAfter - counterBefore) / 2;
                byte[] counterBuffer = BitConverter.GetBytes(counter);
                // The 8 bytes of the counter overwrite the start of the record, so signal offsets
                // are expected to begin after them.
                Buffer.BlockCopy(counterBuffer, 0, resultBuffer, 0, TimeStampSize);
            }

            monitor.UpdateSampleCount(1);
            monitor.WriteStep();

            // Passes the events collected so far and the names of the variables that failed along
            // with the raw record.
            return CaptureResultFactory.Create(resultBuffer, captureEventHandler.GetOccurredEvents(), false, variablesWithError);
        }

        private void InitClockFailureDetector(bool synchronizationEnabled)
        {
            // The detector is only enabled when the caller asks for synchronization and the port
            // info enables it; otherwise it is still created and subscribed.
            bool enableClockFailerDetector = synchronizationEnabled && modelAccessPortWrapper.APIInfo.EnableClockFailerDetector;
            clockFailerDetector = new ClockFailerDetector(() => { return modelAccessPortWrapper.ModelAccessPort.DAQClock; }, enableClockFailerDetector);
            modelAccessPortWrapper.SimulationStartedEvent += clockFailerDetector.SimulationStartedStarted;
        }

        [Obsolete]
        void InitDurationTriggerTrigger()
        {
            try
            {
                TriggerInfo stopTrigger = captureSettings.Trigger.StopTrigger;
                // Creates a duration watcher from the stop trigger's duration; the capture's
                // DurationUnit decides whether this counts milliseconds or samples.
                ApiDurationWatcher watcher = modelAccessPortWrapper.Testbench.WatcherFactory.CreateDurationWatcher(stopTrigger.Duration);
                capture.SetStopTriggerCondition(watcher, stopTrigger.Delay);
            }
            catch (ApiException exception)
            {
                throw new APIException(string.Format(Resource.XilMeasurementWrapper_InitialTriggerCondition_Duration, MAPortWrapper.ExceptionMessage(exception)), Exception.ErrorCode.APIXILErrorStartMeasurement);
            }
        }

        [Obsolete]
        private void InitDurationUnit()
        {
            if (captureSettings.Trigger != null)
            {
                // A time-based trigger measures duration in milliseconds; every other setting, and
                // a missing trigger, uses samples.
                capture.DurationUnit = captureSettings.Trigger.DurationUnit == DurationUnit.Time ? ApiDurationUnit.Millisecond : ApiDurationUnit.Samples;
            }
            else
            {
                capture.DurationUnit = ApiDurationUnit.Samples;
            }
        }

        void InitialDownsamplingFactor()
        {
            // Factors of 0 or 1 leave the capture's downsampling untouched; a factor the capture
            // rejects only shows a message and does not stop the setup.
            if (captureSettings.DownSamplingFactor > 1)
            {
                try
                {
                    capture.Downsampling = captureSettings.DownSamplingFactor;
                }
                catch (ApiException exception)
                {
                    var message = new IDS_DOWNSAMPLING_NOT_SUPPORTED(MAPortWrapper.ExceptionMessage(exception));
                    messageHandlerWrapper.ShowMessage(message, null);
                }
            }
        }

        [Obsolete]
        private void InitialTriggerCondition()
        {
            if (captureSettings.Trigger != null)
            {
                // A start trigger is only set up for the condition type; other start trigger types
                // leave the capture without a start condition.
                if (captureSettings.Trigger.StartTrigger != null && captureSettings.Trigger.StartTrigger.Type == TriggerInfoType.Condition)
                {
                    InitStartTrigger();
                }

                // Only one stop trigger is applied: condition first, then duration, then sample
                // count.
                if (captureSettings.Trigger.StopTrigger != null && captureSettings.Trigger.StopTrigger.Type == TriggerInfoType.Condition)
                {
                    InitStopTrigger();
                }
                else if (captureSettings.Trigger.StopTrigger != null && captureSettings.Trigger.StopTrigger.Type == TriggerInfoType.Duration)
                {
                    InitDurationTriggerTrigger();
                }
                else if (captureSettings.Trigger.StopTrigger != null && captureSettings.Trigger.StopTrigger.Type == TriggerInfoType.SampleCount)
                {
                    InitSampleCountTriggerTrigger();
                }
            }
        }

        [Obsolete]
        private void InitialVariables()
        {
            // Mapping keys are the variable names; they are converted to the port's format before
            // they are handed to the capture.
            var variableNames = SignalInfos.VariableToSignals.Keys.ToList();
            if (variableNames.Count > 0)
            {
                capture.Variables = variableNames.Select(item => variableNameConverter.ConvertToMAPortFormat(item)).ToList();
            }
            else
            {
                // A mapping without variables cannot be captured, so setup fails with the task
                // name in the message.
                throw new APIException(
                    string.Format(Resource.XilMeasurementWrapper_Initialvariables_No_Variables,
                        captureSettings.Task.Name), Exception.ErrorCode.APIXILErrorInitialMeasurement);
            }
        }

        private void InitRetriggering()
        {
            if (captureSettings.Trigger != null)
            {
                bool autorepead = captureSettings.Trigger.AutoRepead;

                // Auto-repeat that only applies on restart, or a trigger with no start or stop
                // condition, is configured as a single run.
                if (AllowConfigurationNoAutorepeat)
                {
                    autorepead = false;
                }

                try
                {
                    // When the port's auto-repeat behaviour is WhenRestart, Retriggering is not
                    // written at all; otherwise -1 turns on endless retriggering and 0 turns it
                    // off.
                    if (modelAccessPortWrapper.APIInfo.AutoRepeatBehavior != AutoRepeadBehavior.WhenRestart)
                    {
                        capture.Retriggering = autorepead ? -1 : 0;
                    }
                }
                catch (ApiException exception)
                {
                    // A rejected Retriggering value is only an error when auto-repeat was
                    // requested; turning it off is allowed to fail silently.
                    if (autorepead)
                    {
                        throw new APIException(string.Format(Resource.XilMeasurementWrapper_InitialCapturing_Enable_auto_repead_failed, captureSettings.Task.Name) + MAPortWrapper.ExceptionMessage(exception), Exception.ErrorCode.APIXILErrorInitialMeasurement);
                    }
                }
            }
        }

        [Obsolete]
        void InitSampleCountTriggerTrigger()
        {
            try
            {
                TriggerInfo stopTrigger = captureSettings.Trigger.StopTrigger;
                // A sample-count stop trigger uses the same duration watcher, fed with the sample
                // count; it relies on InitDurationUnit having picked Samples.
                ApiDurationWatcher watcher = modelAccessPortWrapper.Testbench.WatcherFactory.CreateDurationWatcher(stopTrigger.SampleCount);
                capture.SetStopTriggerCondition(watcher, stopTrigger.Delay);
            }
            catch (ApiException exception)
            {
                throw new APIException(string.Format(Resource.XilMeasurementWrapper_InitialTriggerCondition_Duration, MAPortWrapper.ExceptionMessage(exception)), Exception.ErrorCode.APIXILErrorStartMeasurement);
            }
        }

        [Obsolete]
        private void InitStartTrigger()
        {
            try
            {
                TriggerInfo startTrigger = captureSettings.Trigger.StartTrigger;
                SetStartTriggerCondition(startTrigger);
            }
            catch (ApiException exception)
            {
                throw new APIException(string.Format(Resource.XilMeasurementWrapper_InitialTriggerCondition_Start_Condition_Watcher, MAPortWrapper.ExceptionMessage(exception)), Exception.ErrorCode.APIXILErrorStartMeasurement);
            }
        }

        [Obsolete]
        void InitStopTrigger()
        {
            try
            {
                TriggerInfo stopTrigger = captureSettings.Trigger.StopTrigger;
                SetStopTriggerCondition(stopTrigger);
            }
            catch (ApiException exception)
            {
                throw new APIException(string.Format(Resource.XilMeasurementWrapper_InitialTriggerCondition_Stop_Condition_Watcher, MAPortWrapper.ExceptionMessage(exception)), Exception.ErrorCode.APIXILErrorStartMeasurement);
            }
        }

        void ReleaseClockFailerDetector()
        {
            // Unsubscribes the current detector from the simulation-start event and drops it; once
            // the field is null, later calls do nothing.
            if (clockFailerDetector != null)
            {
                modelAccessPortWrapper.SimulationStartedEvent -= clockFailerDetector.SimulationStartedStarted;
                clockFailerDetector = null;
            }
        }

        private void StopCapture()
        {
            using (new LockHandler(captureLock))
            {
                // Stop is only called when a capture exists and is not already Stopped.
                if (capture != null && capture.State != ApiCaptureState.Stopped)
                {
                    Logger.Log(LogLevel.Trace, "Stop capture");
                    capture.Stop();
                    Logger.Log(LogLevel.Trace, "Capture stopped");
                }

                // The error handler is reset on every call, even when nothing was stopped.
                errorHandler.ResetAll();
            }
        }

        public IReadOnlyList<EventStateInfo> GetOccurredEvents()
        {
            return captureEventHandler.GetOccurredEvents();
        }

        /// <summary>
        /// Without a timestamp, long.MinValue is passed on to the event handler.
        /// </summary>
        public void AddEvent(EventState eventState, long timeStamp = long.MinValue)
        {
            captureEventHandler.AddEvent(eventState, timeStamp);
        }

        public void SetEventHandlerCaptureState(EventHandlerCaptureState eventHandlerCaptureState)
        {
            // Both time arguments are long.MinValue, the same values FetchRawResult uses when it
            // reports a fatal error.
            captureEventHandler.UpdateCaptureState(eventHandlerCaptureState, long.MinValue, long.MinValue);
        }
    }
}

/*
 * Owns one model access port created from a testbench and exposes its state, task list, target
 * time, configuration and simulation start and stop. It also hands out calibration and capture
 * wrappers that share the same port. `VariableInfosWrapper`, and so `VariableInfos`, are usable
 * only after `Configure` has succeeded, because that is the only place the variable info wrapper
 * is created. Testbench port exceptions are rethrown as API exceptions carrying an `ErrorCode`,
 * with the message built by `ExceptionMessage`. `Dispose` releases the port once and reports
 * failures through the message handler instead of throwing.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.Common.Base;
using torneTec.Common.XILAPIAccess.Common.Capture;
using torneTec.Common.XILAPIAccess.Common.Model;
using torneTec.Common.XILAPIAccess.Common.Wrapper;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.Messages;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using ApiException = torneTec.Common.XILAPIAccess.Common.Exception.APIException;
using TaskType = CYREVIK.XIL.Interfaces.Testbench.Common.MetaInfo.Enum.TaskType;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
    public class MAPortWrapper : IMAPortWrapper, IDisposable, IMAPortReader
    {
        #region Members

        /// <summary>
        /// `TargetTime` multiplies `DAQClock` by this same factor, and `TargetTimeFrequency`
        /// reports it, so callers can turn ticks back into clock units: 2500000 ticks / 1000000 =
        /// 2.5.
        /// </summary>
        private const long Frequency = 1000000L; // CYREVIK XIL Time Frequency
        /// <summary>
        /// Used by `State` to decide which of its two callbacks reports a failure; the second
        /// callback receives a number that is put into the message.
        /// </summary>
        private readonly ErrorHandler errorHandler = new ErrorHandler();
        /// <summary>
        /// Passed to `CreateMAPort` as the identifier of the single port this wrapper creates.
        /// </summary>
        private const string MaPortIdentifier = "CYREVIK MAPort 1";
        private readonly ServerApiInfo apiInfo;
        private readonly IMessageHandlerWrapper messageHandlerWrapper;
        private readonly CYREVIK.XIL.Interfaces.Testbench.MAPort.IMAPort modelAccessPort;
        private readonly TargetTimeHelper targetTimeHelper;
        private readonly CYREVIK.XIL.Interfaces.Testbench.ITestbench testbench;

        /// <summary>
        /// Makes `Dispose` run its work once; later calls return at once.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Null until `Configure` succeeds, so `VariableInfos` cannot be used before then.
        /// </summary>
        private IVariableInfosWrapper variableInfoWrapper;

        #endregion

        #region Constructor

        /// <summary>
        /// Creating the port is the only step here that talks to the testbench; only
        /// `TestbenchPortException` is caught, and other exceptions propagate unchanged.
        /// </summary>
        public MAPortWrapper(CYREVIK.XIL.Interfaces.Testbench.ITestbench testbench, ServerApiInfo apiInfo, IMessageHandlerWrapper messageHandlerWrapper)
        {
            try
            {
                this.messageHandlerWrapper = messageHandlerWrapper;
                this.testbench = testbench;
                var testbenchFactory = this.testbench.MAPortFactory;
                modelAccessPort = testbenchFactory.CreateMAPort(MaPortIdentifier);
                this.apiInfo = apiInfo;
                targetTimeHelper = new TargetTimeHelper();
            }
            catch (CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException exception)
            {
                // Runs before the rethrow; `Dispose` tolerates a port that was never created.
                Dispose();
                ThrowApiException(exception, ErrorCode.XilConnectFailed);
            }
        }

        #endregion

        #region Properties

        public ServerApiInfo APIInfo => apiInfo;

        [Obsolete]
        public IReadOnlyList<TaskInfo> Tasks
        {
            // Builds one `TaskInfo` per port task, using the task's position as its id. When
            // reading the task infos throws, it falls back to task names without periods.
            get
            {
                var tasks = new List<TaskInfo>();
                try
                {
                    var taskInfos = ModelAccessPort.TaskInfos;
                    if (taskInfos != null)
                    {
                        for (int i = 0; i < taskInfos.Count; i++)
                        {
                            // Only cyclic tasks carry their period; every other task type gets the
                            // overload without one.
                            tasks.Add(taskInfos[i].Type == TaskType.CYCLIC ? TaskInfoFactory.Create(i, taskInfos[i].Name, taskInfos[i].Period, false) : TaskInfoFactory.Create(i, taskInfos[i].Name, false));
                        }
                    }

                    // An empty result is reported to the user but still returned, so callers
                    // receive an empty list instead of an exception.
                    if (tasks.Count == 0)
                    {
                        var idsNoTaskInfos = new IDS_NO_TASK_INFOS();
                        messageHandlerWrapper.ShowMessage(idsNoTaskInfos);
                    }
                }
                catch (System.Exception exception)
                {
                    ExceptionLogger.Log(exception);
                    var idsException = new IDS_EXCEPTION_ON_TASK_INFOS(exception.Message);
                    messageHandlerWrapper.ShowMessage(idsException);
                    // The fallback appends to the same list, and `TaskNames` is read outside any
                    // handler, so an exception here leaves the getter.
                    for (var i = 0; i < ModelAccessPort.TaskNames.Count; i++)
                    {
                        tasks.Add(TaskInfoFactory.Create(i, ModelAccessPort.TaskNames[i], false));
                    }
                }
                return tasks;
            }
        }

        public MAPortState State
        {
            // Never throws for port errors: a null port or an unmapped state gives `Disconnected`,
            // and a failing port query gives `Error` after the user has been notified.
            get
            {
                if (ModelAccessPort == null)
                {
                    return MAPortState.Disconnected;
                }
                try
                {
                    switch (ModelAccessPort.State)
                    {
                        case CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum.MAPortState.DISCONNECTED:
                            return MAPortState.Disconnected;
                        case CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum.MAPortState.SIMRUNNING:
                            return MAPortState.Simrunning;
                        case CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum.MAPortState.SIMSTOPPED:
                            return MAPortState.Simstopped;
                    }
                }
                catch (System.Exception exception)
                {
                    ExceptionLogger.Log(exception);
                    var message = ExceptionMessage(exception);
                    // The first callback shows the full message, and the second shows a variant
                    // that also carries the number it is given.
                    errorHandler.HandleMessage(message,
                        () =>
                        {
                            var idsException = new IDS_STATE_EXCEPTION(message);
                            messageHandlerWrapper.ShowMessage(idsException);
                        },
                        number =>
                        {
                            var idsException = new IDS_STATE_EXCEPTION_NO_MORE_MESSAGES(message, $"{number}");
                            messageHandlerWrapper.ShowMessage(idsException);
                        });
                    return MAPortState.Error;
                }
                // Reached when the port reports a state not listed above.
                return MAPortState.Disconnected;
            }
        }

        public long TargetTime
        {
            // Converts `DAQClock` to integer ticks by scaling and truncating, for example
            // 0.2500007 * 1000000 = 250000.7, which becomes 250000.
            get
            {
                // Only an initial value: every failure below throws, so -1 is never returned.
                var targetTime = -1L;
                try
                {
                    if (ModelAccessPort == null)
                    {
                        // Thrown inside the try, so the catch below wraps it again with the same
                        // error code.
                        throw new ApiException("Model access port is null", ErrorCode.TargetTimeFailed);
                    }
                    targetTime = (long)(ModelAccessPort.DAQClock * 1000000);
                }
                catch (System.Exception exception)
                {
                    ThrowApiException(exception, ErrorCode.TargetTimeFailed);
                }
                return targetTime;
            }
        }

        public long TargetTimeFrequency => Frequency;

        public IVariableInfosWrapper VariableInfosWrapper => variableInfoWrapper;

        internal CYREVIK.XIL.Interfaces.Testbench.MAPort.IMAPort ModelAccessPort => modelAccessPort;

        internal CYREVIK.XIL.Interfaces.Testbench.ITestbench Testbench => testbench;

        #endregion

        #region Methods

        /// <summary>
        /// Builds the testbench from the identifier and manifest folder in `apiInfo`, then connects
        /// a new wrapper to it.
        /// </summary>
        public static MAPortWrapper CreateInstance(ServerApiInfo apiInfo, MessageHandlerWrapper messageHandlerWrapper)
        {
            var tb = TestbenchHelper.CreateTestbench(apiInfo.MAPortIdentifier, apiInfo.TestbenchManifestFolder);
            return new MAPortWrapper(tb, apiInfo, messageHandlerWrapper);
        }

        /// <summary>
        /// Brackets the target time read between two performance counter samples, so callers can
        /// place the target time inside a host time window; `preTime` and `postTime` are in
        /// performance counter ticks, not target ticks.
        /// </summary>
        void IMAPortWrapper.GetTargetTimeEx(out long targetTime, out long preTime, out long postTime)
        {
            if (targetTimeHelper == null)
            {
                throw new ApiException("Target time helper is null", ErrorCode.TargetTimeFailed);
            }
            NativeMethods.QueryPerformanceCounter(out var pre);
            var time = TargetTime;
            NativeMethods.QueryPerformanceCounter(out var post);
            targetTime = time;
            preTime = pre;
            postTime = post;
        }

        /// <summary>
        /// Always throws after logging, so callers can treat a call to it as the end of their
        /// method.
        /// </summary>
        public static void ThrowApiException(System.Exception exception, ErrorCode errorCode)
        {
            ExceptionLogger.Log(exception);
            throw new ApiException(ExceptionMessage(exception), errorCode);
        }

        public IReadOnlyList<VariableInfo> VariableInfos => VariableInfosWrapper.VariableInfos;

        public void Configure(MAPortConfiguration maPortConfiguration, bool forceConfiguration)
        {
            // Loads the configuration file and applies it, then checks the result before creating
            // the variable info wrapper.
            try
            {
                var maPortConfig = ModelAccessPort.LoadConfiguration(maPortConfiguration.FullPath);

                ModelAccessPort.Configure(maPortConfig, forceConfiguration);

                // A port that is still disconnected after `Configure` counts as a failed
                // configuration.
                if (ModelAccessPort.State == CYREVIK.XIL.Interfaces.Testbench.MAPort.Enum.MAPortState.DISCONNECTED)
                {
                    throw new ApiException(Resource.XILMAPortWrapper_Configure_Configure_failed__State_is_disconnected_,
                        ErrorCode.ConfigurationFailed);
                }
                // The port must report a configuration whose model file matches the loaded one;
                // this `ArgumentException` is not caught below and reaches the caller unwrapped.
                if (ModelAccessPort.Configuration == null || maPortConfig.ModelFile != ModelAccessPort.Configuration.ModelFile)
                {
                    throw new ArgumentException(Resource.Configure_Not_Successful);
                }

                // Created only after every check has passed, so a failed configuration keeps any
                // earlier wrapper.
                variableInfoWrapper = new VariableInfoWrapper(this, messageHandlerWrapper, targetTimeHelper);
            }
            catch (CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException exception)
            {
                ThrowApiException(exception, ErrorCode.ConfigurationFailed);
            }
        }

        public ICalibrationWrapper CreateCalibration()
        {
            // The calibration shares this wrapper's port and testbench, so it uses this wrapper's
            // port connection.
            return new CalibrationWrapper(ModelAccessPort, Testbench);
        }

        public ICaptureWrapper CreateCapture(string name, TaskInfo task)
        {
            var captureSettings = new CaptureSettings(name, task);
            var captureEventHandler = CaptureEventHandler.CaptureEventHandlerFactory.CreateInstance(apiInfo, captureSettings);
            // This wrapper is passed twice, for two of the interfaces it implements, and the
            // capture factory uses the same port; `targetTimeHelper` is shared with the variable
            // info wrapper.
            return new CaptureWrapper(captureSettings, new CaptureFactory(modelAccessPort), this, this, messageHandlerWrapper, targetTimeHelper, captureEventHandler);
        }

        public void Disconnect()
        {
            // No wrapping here, so port exceptions reach the caller as they are.
            ModelAccessPort.Disconnect();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [Obsolete]
        public CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.IBaseValue Read(string name)
        {
            // Returns the port's raw value without conversion or exception wrapping.
            return modelAccessPort.Read(name);
        }

        public event SimulationStartedEventHandler SimulationStartedEvent;

        public void StartSimulation()
        {
            try
            {
                ModelAccessPort.StartSimulation();
                // Raised only after the port call returns; an exception from a handler is also
                // reported as `SimulationStartFailed`.
                RaiseSimulationStartedEventEvent();
            }
            catch (System.Exception exception)
            {
                ThrowApiException(exception, ErrorCode.SimulationStartFailed);
            }
        }

        public void StopSimulation()
        {
            try
            {
                ModelAccessPort.StopSimulation();
            }
            catch (System.Exception exception)
            {
                ThrowApiException(exception, ErrorCode.SimulationStopFailed);
            }
        }

        internal static string ExceptionMessage(System.Exception exception)
        {
            // For port exceptions the text always starts with the code description. The vendor
            // description and the inner message are added only when they differ from what is
            // already shown. Example: code "C", vendor "V" and inner message "V" give "\nCode
            // Description: C \nVendor Code Description: V".
            if (exception is CYREVIK.XIL.Interfaces.Testbench.Common.Error.TestbenchPortException testbenchPortException)
            {
                if (testbenchPortException.InnerException != null)
                {
                    // Without a vendor description, the inner message is the only extra detail.
                    if (testbenchPortException.VendorCodeDescription == null)
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription} \nInner exception: {testbenchPortException.InnerException.Message}";
                    }

                    if (testbenchPortException.InnerException.Message != testbenchPortException.VendorCodeDescription)
                    {
                        return $"\nCode Description: {testbenchPortException.CodeDescription} \nVendor Code Description: {testbenchPortException.VendorCodeDescription} \nInner exception: {testbenchPortException.InnerException.Message}";
                    }
                    return testbenchPortException.CodeDescription == testbenchPortException.VendorCodeDescription
                        ? $"\nCode Description: {testbenchPortException.CodeDescription}"
                        : $"\nCode Description: {testbenchPortException.CodeDescription} \nVendor Code Description: {testbenchPortException.VendorCodeDescription}";
                }
                return testbenchPortException.VendorCodeDescription == null || testbenchPortException.CodeDescription == testbenchPortException.VendorCodeDescription
                    ? $"\nCode Description: {testbenchPortException.CodeDescription}"
                    : $"\nCode Description: {testbenchPortException.CodeDescription} \nVendor Code Description: {testbenchPortException.VendorCodeDescription}";
            }
            else
            {
                // Other exceptions append the inner message only when it differs from the outer
                // one, for example "Timeout Inner exception: Socket closed".
                if (exception.InnerException != null && exception.Message != exception.InnerException.Message)
                {
                    return $"{exception.Message} Inner exception: {exception.InnerException.Message}";
                }
                return $"{exception.Message}";
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag is set even when disposing the port fails, so a failed dispose is not
            // retried.
            if (disposed) return;
            if (disposing)
            {
                if (ModelAccessPort != null)
                {
                    try
                    {
                        ModelAccessPort.Dispose();
                    }
                    catch (System.Exception e)
                    {
                        // A failing port dispose is reported to the user, not thrown, so `Dispose`
                        // never throws from here.
                        messageHandlerWrapper.ShowMessage(new IDS_DISPOSE_FAILED(e.Message));
                    }
                }
            }

            disposed = true;
        }

        private void RaiseSimulationStartedEventEvent()
        {
            // The local copy keeps a handler removed on another thread from turning the invoke
            // into a null call.
            var handler = SimulationStartedEvent;
            handler?.Invoke();
        }

        #endregion
    }
}

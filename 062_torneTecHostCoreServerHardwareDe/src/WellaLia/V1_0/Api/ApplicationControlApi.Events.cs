/*
 * Publishes the outcome of three application-control operations as events, each operation having a
 * success event and an error event. The internal raiser methods wrap a typed response in
 * ApiResponseEventArgs, or an exception in ExceptionEventArgs, and pass this object as the sender.
 * Because the raisers are internal, only code in the same assembly can fire them; outside callers
 * can only attach handlers.
 */
using System;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents impletementation of all events for ApplicationControlApi
    /// </summary>
    public class ApplicationControlApiEvents
    {

    /// <summary>
    /// Manages  operation
    /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnExecuteOperation;
        /// <summary>
        /// Error counterpart to OnExecuteOperation; handlers receive the exception wrapped in
        /// ExceptionEventArgs.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorExecuteOperation;

        internal void ExecuteOnExecuteOperation(ApplicationControlApi.ExecuteOperationApiResponse apiResponse)
        {
            // The null-conditional invoke makes this do nothing when no handler is attached.
            OnExecuteOperation?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorExecuteOperation(Exception exception)
        {
            OnErrorExecuteOperation?.Invoke(this, new ExceptionEventArgs(exception));
        }

    /// <summary>
    /// Retrieves  sequence
    /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetOperationSequence;
        public event EventHandler<ExceptionEventArgs> OnErrorGetOperationSequence;

        /// <summary>
        /// Accepts only the sequence response type, so another operation's response cannot be
        /// raised through this event.
        /// </summary>
        internal void ExecuteOnGetOperationSequence(ApplicationControlApi.GetOperationSequenceApiResponse apiResponse)
        {
            OnGetOperationSequence?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetOperationSequence(Exception exception)
        {
            OnErrorGetOperationSequence?.Invoke(this, new ExceptionEventArgs(exception));
        }

    /// <summary>
    /// Retrieves  status
    /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetOperationStatus;
        public event EventHandler<ExceptionEventArgs> OnErrorGetOperationStatus;

        internal void ExecuteOnGetOperationStatus(ApplicationControlApi.GetOperationStatusApiResponse apiResponse)
        {
            OnGetOperationStatus?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetOperationStatus(Exception exception)
        {
            // Does nothing when no handler is attached to OnErrorGetOperationStatus.
            OnErrorGetOperationStatus?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}

/*
 * Callback object hosted for the activity manager's service subscription: each of the three
 * notifications is forwarded to a delegate supplied by ActivityManagerAccess, which in turn raises
 * its public events. The service behavior uses one shared instance, so every call reaches the same
 * delegates. Calls are reentrant and, with UseSynchronizationContext off, run on WCF threads
 * rather than on a UI context.
 */
using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Callback/Eventhandler implementation for <see cref="IActivityManagerCallbackService"/> service contract
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal sealed class ActivityManagerCallbackService : IActivityManagerCallbackService
    {
        /// <summary>
        /// The delegates are stored exactly as passed and are never replaced after construction.
        /// </summary>
        private Action<ActivityInfo> startingHandler;
        private Action<ActivityInfo> completedHandler;
        private Action<ActivityInfo> canceledHandler;
        /// <summary>
        /// Initializes a new instance of the ActivityManagerCallbackService class.
        /// </summary>
        public ActivityManagerCallbackService(Action<ActivityInfo> startingHandler, Action<ActivityInfo> completedHandler, Action<ActivityInfo> canceledHandler)
        {
            this.startingHandler = startingHandler;
            this.completedHandler = completedHandler;
            this.canceledHandler = canceledHandler;
        }

        #region IActivityManagerCallback

        /// <inheritdoc/>
        public void ActivityCanceled(ActivityInfo activity)
        {
            if (startingHandler != null)
            {
                canceledHandler(activity);
            }
        }

        /// <inheritdoc/>
        public void ActivityCompleted(ActivityInfo activity)
        {
            if (startingHandler != null)
            {
                completedHandler(activity);
            }
        }

        /// <inheritdoc/>
        public void ActivityStarting(ActivityInfo activity)
        {
            if (startingHandler != null)
            {
                startingHandler(activity);
            }
        }

        #endregion
    }
}

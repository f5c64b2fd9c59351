/*
 * Callback object for the event-only subscription made by ActivityManagerEventAccess: it forwards
 * the three activity notifications of IActivityManagerEvents to delegates given at construction.
 * The service behavior makes it a single reentrant instance whose calls run on WCF threads instead
 * of a captured synchronization context.
 */
using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Callback/Eventhandler implementation for <see cref="IActivityManagerEvents"/> service contract
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal class ActivityManagerEventClient : IActivityManagerEvents
    {
        /// <summary>
        /// The delegates are kept unchanged for the object's lifetime; the host holds this one
        /// instance.
        /// </summary>
        private Action<ActivityInfo> startingHandler;
        private Action<ActivityInfo> completedHandler;
        private Action<ActivityInfo> canceledHandler;
        /// <summary>
        /// Initializes a new instance of the ActivityManagerEventClient class.
        /// </summary>
        public ActivityManagerEventClient(Action<ActivityInfo> startingHandler, Action<ActivityInfo> completedHandler, Action<ActivityInfo> canceledHandler)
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

using torneTec.PlatformManagement.Service.Contracts;
using System;
using System.ServiceModel;

namespace torneTec.PlatformManagement.Service.Wcf
{
    /// <summary>
    /// Callback/Eventhandler implementation for <see cref="IRecentHardwareCallbackService"/> service contract
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
    internal sealed class RecentHardwareManagerCallbackService : IRecentHardwareCallbackService
    {
        /// <summary>
        /// Single forwarding target set at construction; the host wraps this one instance.
        /// </summary>
        private Action<RecentHardwareInfo> changedHandler;
        /// <summary>
        /// Initializes a new instance of the <see cref="RecentHardwareManagerCallbackService" /> class.
        /// </summary>
        /// <param name="changedHandler">The changed handler.</param>
        public RecentHardwareManagerCallbackService(Action<RecentHardwareInfo> changedHandler)
        {
            this.changedHandler = changedHandler;
        }
        #region IRecentHardwareCallbackService

        /// <inheritdoc/>
        public void RecentHardwareChanged(RecentHardwareInfo info)
        {
            // A null handler makes incoming change notifications a no-op.
            if (changedHandler != null)
            {
                // Executes on a WCF thread because UseSynchronizationContext is false.
                changedHandler(info);
            }
        }

        #endregion
    }
}

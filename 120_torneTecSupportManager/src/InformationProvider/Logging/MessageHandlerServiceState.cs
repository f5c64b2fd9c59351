/*
 * Reports the state of the Windows service named "torneTecMessageService" as text. It queries the
 * service once through WindowsServiceInfoService and returns the cached result on later reads.
 */
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Logging
{
    /// <summary>
    /// Collects message handler service state.
    /// </summary>
    internal class MessageHandlerServiceState : BaseSupportInformation, ICollectSupportInformation
    {
        #region Fields

        /// <summary>
        /// Null until a query returns a value, and IsCollected tests exactly this.
        /// </summary>
        private string displayRepresentation;

        #endregion
        
        #region Constructors

        #endregion
        
        #region Properties
        
        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.Logging;

        /// <inheritdoc />
        public override string DisplayName => Resources.MessageHandlerServiceStateCaption;

        /// <inheritdoc />
        public override string Documentation => Resources.MessageHandlerServiceStateDoc;

        /// <inheritdoc />
        public override string DisplayRepresentation
        {
            get
            {
                CollectNow();
                return displayRepresentation;
            }
        }
        
        #endregion

        #region Methods
        
        /// <inheritdoc />
        public void CollectNow()
        {
            // If the query returns null, the next call queries again. Exceptions are not caught
            // here, so they reach the caller of DisplayRepresentation or CollectNow.
            if (displayRepresentation == null)
            {
                WindowsServiceInfoService watchdogServiceInfo = new WindowsServiceInfoService("torneTecMessageService");
                displayRepresentation = watchdogServiceInfo.GetDisplayRepresentation();
            }
        }

        /// <inheritdoc />
        public bool IsCollected => displayRepresentation != null;
        #endregion
    }
}

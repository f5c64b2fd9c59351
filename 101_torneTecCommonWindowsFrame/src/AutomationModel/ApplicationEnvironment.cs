/*
 * Presents an IAeApplicationEnvironment to automation by forwarding each path property to the
 * wrapped instance, and acts as an automation facade site through a private AutomationFacadeSite.
 * ShutdownAutomation shuts that site down, which detaches any current facade, and from then on
 * Facade assignments are stored as null.
 */
using torneTec.Common.Automation.ApplicationEnvironment;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.AutomationModel
{
    internal class ApplicationEnvironment : IAeApplicationEnvironment, IAutomationFacadeSite
    {
        #region internal methods

        internal void ShutdownAutomation()
        {
            automationSite.Shutdown();
        }

        #endregion

        #region internal constructors

        /// <summary>
        /// impl must be non-null. Properties read through it on every access, so nothing is cached
        /// here.
        /// </summary>
        internal ApplicationEnvironment(IAeApplicationEnvironment impl)
        {
            Guard.NotNull(impl, nameof(impl));

            this.impl = impl;
        }

        #endregion

        #region member variables

        private readonly IAeApplicationEnvironment impl;
        private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();

        #endregion

        #region IAeApplicationEnvironment Members

        public string ApplicationSettingsPath => impl.ApplicationSettingsPath;

        public string CommonApplicationSettingsPath => impl.CommonApplicationSettingsPath;

        public string CommonGlobalSettingsPath => impl.CommonGlobalSettingsPath;

        public string UserWorkFolder => impl.UserWorkFolder;

        public string ProductRootPath => impl.ProductRootPath;

        #endregion

        #region IAutomationFacadeSite Members

        public IAutomationFacade Facade
        {
            get => automationSite.Facade;
            set => automationSite.Facade = value;
        }

        #endregion
    }

    /// <summary>
    /// Holds one facade for ApplicationEnvironment and VersionInformation, detaching the old one
    /// whenever it is replaced or shut down.
    /// </summary>
    internal class AutomationFacadeSite : IAutomationFacadeSite
    {
        #region public methods

        /// <summary>
        /// Clearing through the setter makes the current facade DetachSite before isDisposed is
        /// set. A second call does nothing.
        /// </summary>
        public void Shutdown()
        {
            if (!isDisposed)
            {
                Facade = null;

                isDisposed = true;
            }
        }

        #endregion

        #region IAutomationFacadeSite Members

        public IAutomationFacade Facade
        {
            get => facade;

            set
            {
                // The old facade is detached on every assignment, even when the same instance is
                // assigned again.
                facade?.DetachSite();

                // Once Shutdown has run, any value is dropped and null is stored, so a disposed
                // site never holds a facade.
                facade = isDisposed ? null : value;
            }
        }

        #endregion

        #region member variables

        private IAutomationFacade facade;
        private bool isDisposed;

        #endregion
    }
}

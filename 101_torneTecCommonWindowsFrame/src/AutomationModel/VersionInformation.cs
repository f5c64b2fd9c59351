/*
 * Exposes an IProductVersion to automation, forwarding each version field on every read. It also
 * acts as an automation facade site through a private AutomationFacadeSite. ShutdownAutomation
 * detaches the current facade, and afterwards Facade assignments are stored as null.
 */
using torneTec.Common.Automation.ProductInformation;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.AutomationModel
{
    internal class VersionInformation : IViVersionInformation, IAutomationFacadeSite
    {
        #region internal methods

        internal void ShutdownAutomation()
        {
            automationSite.Shutdown();
        }

        #endregion

        #region internal constructors

        /// <summary>
        /// version must be non-null. Nothing is cached, so the values always follow the wrapped
        /// object.
        /// </summary>
        internal VersionInformation(IProductVersion version)
        {
            Guard.NotNull(version, nameof(version));

            this.version = version;
        }

        #endregion

        #region IViVersionInformation Members

        public int Major => version.Major;

        public int Minor => version.Minor;

        public int Maintenance => version.Maintenance;

        public string SpecialBuild => version.SpecialBuild;

        public string ReleaseName => version.ReleaseName;

        #endregion

        #region IAutomationFacadeSite Members

        public IAutomationFacade Facade
        {
            get => automationSite.Facade;
            set => automationSite.Facade = value;
        }

        #endregion

        #region private member variables

        private readonly IProductVersion version;
        private readonly AutomationFacadeSite automationSite = new AutomationFacadeSite();

        #endregion
    }
}

/*
 * Defines what a COM server host must offer and the site handed to each server. ComServerSite
 * keeps the ComponentServices built for one server and forwards Application, AutomationObjects,
 * Windows, Lock and Unlock to the shared IComServerApplication on each call. ComServerManager
 * creates one site per loaded server.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.AutomationModel
{
    internal interface IComServerApplication
    {
        #region properties

        IApplication Application { get; }

        IAutomationObjects AutomationObjects { get; }

        IWindowsAccess Windows { get; }

        #endregion

        #region methods

        /// <summary>
        /// Called once per server, with the server object and its assembly name, to build that
        /// server's services.
        /// </summary>
        ComponentServices CreateComponentServices(object provider, string assemblyName);

        void Lock();

        void Unlock();

        #endregion
    }

    internal class ComServerSite : IComServerSite
    {
        #region internal constructors

        /// <summary>
        /// Both arguments must be non-null. Services is fixed for the life of the site, while the
        /// other members are read through application each time.
        /// </summary>
        internal ComServerSite(IComServerApplication application, ComponentServices componentServices)
        {
            Guard.NotNull(componentServices, nameof(componentServices));
            Guard.NotNull(application, nameof(application));

            this.application = application;

            Services = componentServices;
        }

        #endregion

        #region IComServerSite Members

        public IApplication Application => application.Application;

        public ComponentServices Services { get; }

        public IAutomationObjects AutomationObjects => application.AutomationObjects;

        public IWindowsAccess Windows => application.Windows;

        public void Lock()
        {
            application.Lock();
        }

        public void Unlock()
        {
            application.Unlock();
        }

        #endregion

        #region private member variables

        private readonly IComServerApplication application;

        #endregion
    }
}

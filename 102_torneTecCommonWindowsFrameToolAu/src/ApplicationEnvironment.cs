using System.Runtime.InteropServices;

using torneTec.Common.Automation;
using torneTec.Common.Automation.ApplicationEnvironment;

namespace torneTec.Common.Windows.Frame.ToolAutomation
{
    /// <summary>
    /// Provides the <see cref="IAeApplicationEnvironment"/> interface
    /// to get information about the application environment.
    /// </summary>
    [ComVisible(true), ComDefaultInterface(typeof(IAeApplicationEnvironment))]
    public class ApplicationEnvironment : AutomationFacade<IAeApplicationEnvironment>, IAeApplicationEnvironment 
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ApplicationEnvironment"/> class.
        /// <para>
        /// This constructor is intended for internal use only by
        /// the implementation of the API. It should not be called directly
        /// by applications using the API.
        /// </para>
        /// </summary>
        /// <param name="impl">The implementation object.</param>
        internal ApplicationEnvironment(IAeApplicationEnvironment impl) : base(impl) { }

        /// <summary>
        /// Every instance has its own invoker, and each interface member asks it whether the
        /// current thread must hand the call over before the implementation is touched.
        /// </summary>
        private STAInvoker m_STAInvoker = new STAInvoker();

        #region IAeApplicationEnvironment Members

        /// <summary>
        /// The path to the application settings of the currently running application.
        /// This path has to be used only by the running application (MLIB, MAPort ,...) to store/read
        /// its own application settings.
        /// </summary>
        private string ApplicationSettingsPath
        {
            get
            {
                // The private properties pass straight through to the implementation with no
                // marshalling, so they must only be reached from the interface members below,
                // which check the thread first.
                return this.Impl.ApplicationSettingsPath;
            }
        }

        /// <summary>
        /// The path to the common application settings. This path can be used by
        /// all the torneTec applications and services if they want to store/read the their settings
        /// for all users.
        /// </summary>
        private string CommonApplicationSettingsPath
        {
            get
            {
                return this.Impl.CommonApplicationSettingsPath;
            }
        }

        /// <summary>
        /// The path to the common global settings. This path can be used by
        /// all torneTec applications and services if they want to store/read their settings for all
        /// users and all PCs of this network.  
        /// </summary>
        private string CommonGlobalSettingsPath
        {
            get
            {
                return this.Impl.CommonGlobalSettingsPath;
            }
        }

        /// <summary>
        /// Gets the path to the user's working folder.
        /// </summary>
        private string UserWorkFolder
        {
            get
            {
                return this.Impl.UserWorkFolder;
            }
        }

        /// <summary>
        /// Gets the path to the root folder of the product installation.
        /// </summary>
        private string ProductRootPath
        {
            get
            {
                return this.Impl.ProductRootPath;
            }
        }
        #endregion

        #region IAeApplicationEnvironment Members

        /// <summary>
        /// Every interface member has the same shape: if the call comes from another thread, send
        /// it over through the invoker; otherwise call the private property under an
        /// AutomationFlag.
        /// </summary>
        string IAeApplicationEnvironment.ApplicationSettingsPath
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                { 
                    // Runs this same interface getter again on the UI thread, where InvokeRequired
                    // is false, so the call ends in the direct branch below instead of looping
                    // back here.
                    STAInvoker.STACallWrapper<string> method = () => ((IAeApplicationEnvironment)this).ApplicationSettingsPath;
                    return m_STAInvoker.Call(method);
                }
                // The AutomationFlag is held only while the implementation is called and is
                // disposed even if that call throws, so the flag never outlives the automation
                // access.
                using (new AutomationFlag())
                {
                    return this.ApplicationSettingsPath;
                }
            }
        }

        string IAeApplicationEnvironment.CommonApplicationSettingsPath
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The lambda goes through the interface cast, not the private property, so the
                    // call sent over still passes the thread check and sets the AutomationFlag.
                    STAInvoker.STACallWrapper<string> method = () => ((IAeApplicationEnvironment)this).CommonApplicationSettingsPath;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.CommonApplicationSettingsPath;
                }
            }
        }

        string IAeApplicationEnvironment.CommonGlobalSettingsPath
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IAeApplicationEnvironment)this).CommonGlobalSettingsPath;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.CommonGlobalSettingsPath;
                }
            }
        }

        string IAeApplicationEnvironment.ProductRootPath
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    // The same pattern applies to the product root path: only the UI thread
                    // reaches the implementation.
                    STAInvoker.STACallWrapper<string> method = () => ((IAeApplicationEnvironment)this).ProductRootPath;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.ProductRootPath;
                }
            }
        }

        string IAeApplicationEnvironment.UserWorkFolder
        {
            get
            {
                if (m_STAInvoker.InvokeRequired)
                {
                    STAInvoker.STACallWrapper<string> method = () => ((IAeApplicationEnvironment)this).UserWorkFolder;
                    return m_STAInvoker.Call(method);
                }
                using (new AutomationFlag())
                {
                    return this.UserWorkFolder;
                }
            }
        }
        #endregion
    }
}

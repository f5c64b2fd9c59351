/*
 * Builds the frame's services lazily. Each IEnvironment property calls its protected virtual
 * factory on first read and caches the result, so a subclass swaps an implementation by overriding
 * that factory. The defaults are SystemTraceWriter, a MessageHandlerBase, and dummy configuration,
 * plugin, settings and help objects. Dialogs depend on the visibility set through SetIsVisible and
 * on the automation flag, and Shutdown disposes the trace writer if it is disposable.
 */
#nullable enable
#region Using Directives

using System;
using torneTec.Common.Automation;
using torneTec.Common.FrameComponent;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    /// <summary>
    /// Base implementation of <see cref="IEnvironment"/> 
    /// </summary>
    public class EnvironmentBase : IEnvironment
    {
        #region Methods

        /// <summary>
        /// Returns whether dialogs may be shown in the current situation.
        /// </summary>
        /// <returns></returns>
        protected virtual bool MayShowDialog()
        {
            // Both conditions are read at call time; a null automation flag counts as not
            // automated, so a visible application without a flag may show dialogs.
            return IsApplicationVisible && !(AutomationFlag?.IsAutomated ?? false);
        }

        /// <summary>
        /// Creates the ITraceWriter implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual ITraceWriter CreateTraceWriter()
        {
            return new SystemTraceWriter();
        }

        /// <summary>
        /// Creates the <see cref="IMessageHandler"/> implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual IMessageHandler CreateMessageHandler()
        {
            // Building the handler first builds TraceWriter and Configuration through their
            // properties. MayShowDialog is passed as a delegate rather than a value, so later
            // SetIsVisible calls or flag changes still affect each message.
            return new MessageHandlerBase(TraceWriter, Configuration.ApplicationVersion.DisplayName, MayShowDialog);
        }

        /// <summary>
        /// Creates the <see cref="IConfiguration"/> implementation. 
        /// </summary>
        /// <returns></returns>
        protected virtual IConfiguration CreateConfiguration()
        {
            return new DummyConfiguration();
        }

        /// <summary>
        /// Creates the <see cref="IPluginLoader"/> implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual IPluginLoader CreatePluginLoader()
        {
            return new DummyPluginLoader();
        }

        /// <summary>
        /// Creates the <see cref="IUserSettings"/> implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual IUserSettings CreateUserSettings()
        {
            return new DummyUserSettings();
        }

        /// <summary>
        /// Creates the <see cref="IHelpProvider"/> implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual IHelpProvider CreateHelpProvider()
        {
            // The help provider shares the cached trace writer instead of getting its own.
            return new DummyHelpProvider(TraceWriter);
        }

        /// <summary>
        /// Creates the <see cref="IAutomationFlag"/> implementation.
        /// </summary>
        /// <returns></returns>
        protected virtual IAutomationFlag CreateAutomationFlag()
        {
            return new BaseAutomationFlag();
        }

        #endregion

        #region IEnvironment Members

        /// <summary>
        /// A factory that returns null is called again on the next read, because ??= caches only
        /// non-null values.
        /// </summary>
        public virtual ITraceWriter TraceWriter => traceWriter ??= CreateTraceWriter();

        public virtual IMessageHandler MessageHandler => messageHandler ??= CreateMessageHandler();

        public virtual IConfiguration Configuration => configuration ??= CreateConfiguration();

        public virtual IPluginLoader PluginLoader => pluginLoader ??= CreatePluginLoader();

        public virtual IHelpProvider HelpProvider => helpProvider ??= CreateHelpProvider();

        public virtual IUserSettings UserSettings => userSettings ??= CreateUserSettings();

        public virtual IAutomationFlag AutomationFlag
        {
            get
            {
                // A separate flag is used instead of ??= so that a null result from
                // CreateAutomationFlag is also cached and the factory runs at most once.
                if (!isAutomationFlagInitialized)
                {
                    isAutomationFlagInitialized = true;
                    automationFlag = CreateAutomationFlag();
                }
                return automationFlag;
            }
        }

        public virtual void SetIsVisible(bool isVisible)
        {
            this.IsApplicationVisible = isVisible;
        }

        public virtual void PublishServices(IApplicationServices services, ComponentServices environmentServices)
        {
        }

        public void StartShutdown()
        {
        }

        /// <summary>
        /// Disposes the trace writer only if it was already created; if TraceWriter was never read,
        /// nothing is created here.
        /// </summary>
        public virtual void Shutdown()
        {
            (traceWriter as IDisposable)?.Dispose();
        }

        /// <summary>
        /// Starts true, so dialogs are allowed until SetIsVisible(false) is called.
        /// </summary>
        protected bool IsApplicationVisible { get; set; } = true;

        #endregion

        #region fields

        private ITraceWriter? traceWriter;
        private IMessageHandler? messageHandler;
        private IConfiguration? configuration;
        private IPluginLoader? pluginLoader;
        private IHelpProvider? helpProvider;
        private IUserSettings? userSettings;
        private IAutomationFlag? automationFlag;
        private bool isAutomationFlagInitialized;

        #endregion
    }
}

using System;
using System.Reflection;
using torneTec.Help.SessionManagerPlugin.HelpInstaller;
using torneTec.Help.SessionManagerPlugin.Logging;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Services;
using IInstallationSet = torneTec.SessionManager.Interfaces.Plugins.IInstallationSet;
using IProduct = torneTec.SessionManager.Interfaces.Plugins.IProduct;

namespace torneTec.Help.SessionManagerPlugin
{
    /// <summary>
    /// Main plugin class for torneTec Help.
    /// </summary>
    public class SessionManagerPlugin : IInstallationSet
    {
        /// <summary>
        /// Set once in the constructor. When false, logger stays null and every member returns
        /// early.
        /// </summary>
        private readonly bool loaded;
        private readonly ILogger logger;

        public SessionManagerPlugin()
        {
            // Must run before the logger is created, so that a copy loaded from a second path does
            // not leave an empty log file behind.
            this.loaded = ShouldLoadPlugin();
            if (!this.loaded)
            {
                return;
            }

            // A new GUID per plugin instance, so concurrent session managers never share a log
            // file.
            var logFilename = $@"{Constants.FilenamePrefixPlugin}{Guid.NewGuid().ToString()}{Constants.FileExtensionLog}";
            var logfilePath = new LogDirectoryProvider().GetLogDirectoryPath();
            var logfile = System.IO.Path.Combine(logfilePath, logFilename);
            this.logger = new FileLogger(logfile);
        }

        /// <summary>
        /// Guards against the null logger left behind when loading was skipped.
        /// </summary>
        private void Log(string logMessage, MessageType messageType)
        {
            if (!this.loaded)
            {
                return;
            }

            logger.Log(logMessage, messageType);
        }

        public void InitPlugin(ISessionManager sessionManager)
        {
            if (!this.loaded)
            {
                return;
            }

            try
            {
                Log("initializing...", MessageType.Info);
                Log("plugin: " + Assembly.GetExecutingAssembly().Location, MessageType.Info);

                // The host must act as its own service provider; otherwise initialization stops
                // and is only logged.
                IServiceProvider? serviceProvider = sessionManager as IServiceProvider;

                if (!(sessionManager is IServiceProvider))
                {
                    throw new ArgumentNullException(nameof(serviceProvider));
                }

                var encryptionHandlerRegistrar = serviceProvider.GetService(typeof(IEncryptionHandlerRegistrar)) as IEncryptionHandlerRegistrar;
                if (encryptionHandlerRegistrar == null)
                {
                    throw new ArgumentNullException(nameof(serviceProvider));
                }

                // One handler and one installer caller are shared by all four extensions.
                var eventhandler = new EncryptionEventHandler(new HelpInstallerCaller(this.logger));
                // Registration happens only here, and the load-once cookie keeps this from running
                // twice in one AppDomain.
                encryptionHandlerRegistrar.RegisterHandlerForExtension(Constants.FileExtensionMasterHelpSet, eventhandler);
                encryptionHandlerRegistrar.RegisterHandlerForExtension(Constants.FileExtensionHelpSet, eventhandler);
                encryptionHandlerRegistrar.RegisterHandlerForExtension(Constants.FileExtensionPdf, eventhandler);
                encryptionHandlerRegistrar.RegisterHandlerForExtension(Constants.FileExtensionChm, eventhandler);

                Log("done", MessageType.Info);
            }
            catch (Exception exc)
            {
                // Failures are only logged, so the host goes on running without handlers.
                Log(exc.ToString(), MessageType.Error);
            }
        }

        private bool ShouldLoadPlugin()
        {
            // plugin policy:
            //
            // query AppDomain whether plugin has already been loaded by evaluating cookie's value
            // 1) cookie does not exist:
            //    set plugin assembly and load plugin
            // 2) cookie exists and is identical to plugin's assembly path:
            //    return and let plugin load (another instance of SessionManager has already set the cookie)
            // 3) cookie exists and is not identical to plugin's assembly path:
            //    plugin was already loaded from another assembly path (by another instance of SessionManager), thus exit and do not load plugin twice
            //
            // Q: Why might hosting applications (such as SessionManager) load the plugin more than once?
            // A: External directories could have been added by providing the appropriate command line switches,
            //    which may result in multiple plugin-loading attempts.
            //
            // Q: What is the expected behavior in case 3) while running 2 instances of SessionManager?
            // A: Simply skip loading plugin a second time as it could lead to initializing encryption event
            //    handlers multiple times, which in fact could result in undeterministic behavior of SessionManager.

            var cookie = string.Empty;
            // The cookie lives in AppDomain data, so it only guards loads within the same
            // AppDomain.
            var isLoadedFromOtherPath = false;

            if (AppDomain.CurrentDomain.GetData(Constants.PluginLoadedCookie) != null)
            {
                // An empty stored value is treated as "not set" and is overwritten below.
                cookie = AppDomain.CurrentDomain.GetData(Constants.PluginLoadedCookie)?.ToString();
            }

            // Case 1 - initialize
            if (string.IsNullOrEmpty(cookie))
            {
                // The first copy to load claims the cookie with its own assembly path; later
                // copies are compared against this path.
                AppDomain.CurrentDomain.SetData(Constants.PluginLoadedCookie, Assembly.GetExecutingAssembly().Location);
            }
            else
            {
                // Case 3 - exit
                isLoadedFromOtherPath = cookie != Assembly.GetExecutingAssembly().Location;
            }

            // Case 3
            if (isLoadedFromOtherPath)
            {
                return false;
            }

            // Case 1 and 2
            return true;
        }

        /// <summary>
        /// The name is ignored; the same placeholder product is returned for any request.
        /// </summary>
        public IProduct GetProduct(string uniqueProductName)
        {
            return new HelpProduct();
        }
    }
}

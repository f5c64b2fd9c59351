namespace torneTec.SetupGen.PreMastersetup.SetupGui
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    using Core.Constants;
    using Core.Implementation;
    using Core.Interfaces;

    using Exceptions;

    using Properties;

    internal static class Program
    {
        private static IPreMsLogger _logger;
        private static Mutex _mutex;
        private static int appExitCode = 0;
        private static bool silentMode = false;

        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the main thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            appExitCode = 0;

            silentMode = args.Contains("--nogui");

            // Registered first so crashes during startup still reach the crash log.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptions.HandleUnknownException;

            // A fixed culture keeps log and message formatting the same on every machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);

            // create logger
            List<ILogger> loggers = new List<ILogger>();
            loggers.Add(new PlainTextLogger());

            _logger = new PreMsLogger(loggers);
            _logger.Info("--------------- Starting " + Resources.Name_PreMastersetup + "  ---------------");

            // Dialogs cannot be shown without an interactive session, so it exits with 1 and also
            // writes the errors to the error console logger added here.
            // Mono reports every session as not interactive; there a session with a display (X server)
            // counts as interactive. On Windows DISPLAY is not set, so only UserInteractive decides.
            if (!Environment.UserInteractive && string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                appExitCode = 1;
                loggers.Add(new DockerErrorConsoleLogger());

                _logger.Error("torneTec Setup is not running in a user interactive environment.");
                _logger.Error("Use SetupCmd.exe to run torneTec setup in a non-interactive environment like windows docker container.");
                _logger.Error(string.Format("{0} returns {1}", Resources.torneTec_Setup, appExitCode));

                return appExitCode;
            }

            // log system information
            IGeneralLogInfos generalLogInfos = new GeneralLogInfos();
            _logger.Info(Resources.Tornetec + ' ' + Resources.Name_PreMastersetup + " version " + generalLogInfos.ProgramFileVersion());
            _logger.Info("torneTec Setup is running in a user interactive environment");

            // prevent PreMastersetup to run multiple times
            _mutex = new Mutex(true, DsPreMsConstants.MutexNamePreMasterSetup, out var notRunning);
            // Another launcher already owns the named mutex; a second instance exits with 1
            // instead of running the checks in parallel.
            if (!notRunning)
            {
                var message = Resources.Program_Main_PreMastersetup_is_already_running_;
                _logger.Error(message);

                if (!silentMode)
                {
                    MessageBox.Show(
                        message,
                        Resources.torneTec_Setup,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }

                return 1;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // This should be the only usage of the GUI wrapper for business logic
            // Do not add GUI elements to the features inside the core components.
            // Feedback and requests have to handled using the appropriate delegates or other interfaces
            var preMastersetup = new PreMastersetupGui(_logger, args);
            appExitCode = preMastersetup.Run();

            // Only the instance that created and owns the mutex may release it; releasing without
            // ownership throws.
            if (notRunning)
            {
                _mutex.ReleaseMutex();
            }

            _logger.Debug($"Exit App: {appExitCode}");
            return appExitCode;
        }
    }
}

using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.SetupCmd.Exceptions;
using torneTec.SetupGen.PreMastersetup.SetupCmd.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace torneTec.SetupGen.PreMastersetup.SetupCmd
{
    /// <summary>
    /// Process entry point: fixes the culture and output encoding, creates the loggers, blocks a
    /// second instance and returns the setup's exit code.
    /// </summary>
    internal static class ProgramConsole
    {
        #region class member

        private static IPreMsLogger _logger;

        private static Mutex _mutex;
        private static int appExitCode;

        #endregion class member

        #region Main

        /// <summary>
        ///     The main entry point for the application.
        /// </summary>
        private static int Main(string[] args)
        {
            appExitCode = 0; // initially success, will be set on runtime

            //  Catch and show UnhandledExceptions
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptions.HandleUnknownException;

            // There have been issues with setup if remote setup with international language installed.
            // Force language to en-US so setup messages look consistent.
            // There is no localization anyway.
            // The invariant culture is used in many internal calculations, so do not change them.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US", false);
            // Only the current thread's cultures are changed; the worker thread that installs
            // redistributables keeps its defaults.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US", false);

            // Console encoding set to UTF8 otherwise German Umlaute are replaced by question marks
            System.Console.OutputEncoding = System.Text.Encoding.UTF8;

            // Every message goes to both the plain text log and the console.
            var loggerList = new List<ILogger> { new PlainTextLogger(), new ConsoleLogger() };
            _logger = new PreMsLogger(loggerList);

            IGeneralLogInfos generalLogInfos = new GeneralLogInfos();
            // Displaying mainsetup version
            if (args.Contains("--version"))
            {
                System.Console.WriteLine(Properties.Resources.Tornetec + " " 
                    + Properties.Resources.Name_PreMastersetup + " version " + generalLogInfos.ProgramFileVersion());
                System.Console.WriteLine(generalLogInfos.ProgramCopyright());
                // Returns before the mutex is taken, so --version still works while another
                // instance is running.
                return 0;
            }
            _logger.Info("--------------- Starting " + Properties.Resources.Name_PreMastersetup + "  ---------------");
            _logger.Info(Properties.Resources.Tornetec + " " + Properties.Resources.Name_PreMastersetup + " version " + generalLogInfos.ProgramFileVersion());
            if (!System.Environment.UserInteractive)
            {
                _logger.Info("torneTec Setup is not running in a user interactive environment.");
            }
            else
            {
                _logger.Info("torneTec Setup is running in a user interactive environment.");
            }

            // make sure that our torneTec Setup will be executed only once
            _mutex = new Mutex(true, torneTec.SetupGen.PreMastersetup.Core.Constants.DsPreMsConstants.MutexNamePreMasterSetup, out var fInit);
            // fInit is false when the named mutex already exists, meaning another instance owns
            // it; this one exits with 1 and does not touch the mutex.
            if (!fInit)
            {
                var message = Resources.ProgramConsole_Main_PreMastersetup_is_already_running_;
                _logger.Error(message);
                return 1; // Error
            }

            var preMasterSetupConsole = new PreMastersetupConsole(_logger, args);
            appExitCode = preMasterSetupConsole.Run();
            _logger.Debug($"Exit App: {appExitCode}");

            if (appExitCode == 0)
            {
                System.Console.WriteLine($"{Resources.Tornetec_Setup} returns {appExitCode}");
            }
            else
            {
                // A non-zero result goes to the error stream, so callers that only read standard
                // output see just the successful case.
                System.Console.Error.WriteLine($"{Resources.Tornetec_Setup} returns {appExitCode}");
            }

            // Only the owner may release the mutex; releasing it without owning it throws.
            if (fInit)
            {
                _mutex.ReleaseMutex();
            }

            // exit code
            return appExitCode;
        }
        #endregion Main
    }
}

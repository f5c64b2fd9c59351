/*
 * Drives a COM Cobrili builder control to install, repair, uninstall or purge help sets described
 * by a Job. Process picks the operation from the job's action and help set flags, runs it, and
 * records the outcome on the job's State, in the logger and on the console. The operations get a
 * control from Initialize, which also starts the control's file logging. They call one control
 * method, retry it once on a freshly created control if it returns false, and then call Shutdown
 * on the control they end with. A master help set import also applies a database update file
 * before shutdown. Inside the operations, exceptions are caught and logged and the operation
 * returns false.
 */
using static torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using System;
using System.Runtime.InteropServices;
using Action = torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller.Arguments.Action;

namespace torneTec.Common.Help.HelpInstallerHandler
{
    /// <summary>
    /// Builds the Cobrili based on the given arguments.
    /// </summary>
    class CobriliBuilder
    {
        /// <summary>
        /// Parameter names that UninstallHelpSet passes to DeleteHelpsetWithParam2, each paired
        /// with the matching value from the job options.
        /// </summary>
        private const string ParameterNameRelease = "Release";
        private const string ParameterNameLanguage = "Language";
        /// <summary>
        /// Help set id that UpdateDatabase passes to MakeDatabaseUpdate on every database update.
        /// </summary>
        private const string TornetecHelpMasterHelpsetId = "torneTecHelp";
        /// <summary>
        /// File name placed under pathToLogFolder for the control's log when the job does not
        /// enable its own Cobrili log path.
        /// </summary>
        private const string CobriliLogFileName = "Cobrili.log";
        private readonly ILogger logger;
        /// <summary>
        /// Update file applied by UpdateDatabase after a successful master help set import; if it
        /// is null, empty or not on disk, the update is skipped with a warning.
        /// </summary>
        private string pathToDatabaseUpdateFile { get; }
        private string pathToLogFolder { get; }

        /// <summary>
        /// Only stores the collaborators; no control is created here, so problems with the paths
        /// surface only when an operation runs.
        /// </summary>
        public CobriliBuilder(ILogger logger, string pathToDatabaseUpdateFile, string pathToLogFolder)
        {
            this.logger = logger;
            this.pathToDatabaseUpdateFile = pathToDatabaseUpdateFile;
            this.pathToLogFolder = pathToLogFolder;
        }

        /// <summary>
        /// Determines the <see cref="Action"/> to be performed based on the given arguments.
        /// </summary>
        /// <returns>TRUE if operation was successful; otherwise FALSE</returns>
        public bool Process(Job job)
        {
            // Stays false when an Install or Uninstall job has neither the master nor the help set
            // flag set, so such a job ends as ProcessingFailed without any control being created.
            bool success = false;

            if (job.Options.Action == Action.Install)
            {
                if (job.Options.IsMasterHelpSet)
                {
                    success = InstallMasterHelpSet(job);
                }
                else if (job.Options.IsHelpSet)
                {
                    success = InstallHelpSet(job);
                }
            }
            else if (job.Options.Action == Action.Repair)
            {
                // A repair of the master help set re-imports it as the master help set with
                // overwrite forced on. Every other repair goes through RepairHelpSet, which always
                // overwrites.
                success = job.Options.IsMasterHelpSet ? InstallMasterHelpSet(job, true) : RepairHelpSet(job);
            }
            else if (job.Options.Action == Action.Uninstall)
            {
                if (job.Options.IsMasterHelpSet)
                {
                    // Uninstalling the master help set is never attempted, but it counts as
                    // success so the job ends as ProcessingSucceeded.
                    logger.Log("Blocked uninstalling of Master HelpSet.", MessageType.Info);
                    success = true;
                }
                else if (job.Options.IsHelpSet)
                {
                    if (job.Options.IsNotNamedReleaseVersionHelpSet)
                    {
                        // Same rule as for the master help set: the removal is skipped, logged as
                        // info and reported as success.
                        logger.Log("Blocked uninstalling of 'Not Named Release Version' HelpSet.", MessageType.Info);
                        success = true;
                    }
                    else
                    {
                        success = UninstallHelpSet(job);
                    }
                }
            }
            else if (job.Options.Action == Action.FinalDelete)
            {
                success = FinalDelete(job);
            }
            else
            {
                // An unknown action throws before job.State is set, so the job keeps whatever
                // state it had and nothing is logged here.
                throw new ArgumentException("Unable to determine HelpInstaller action type.");
            }

            if (!success)
            {
                // The log entry and the console line both carry the help file name and the job id,
                // and the method returns false.
                job.State = Helper.Enums.JobState.ProcessingFailed;
                logger.Log("failed on " + job.Options.HelpFilename + " " + job.Options.JobId, MessageType.Error);
                Console.WriteLine("failed on " + job.Options.HelpFilename + " " + job.Options.JobId);
                return success;
            }

            job.State = Helper.Enums.JobState.ProcessingSucceeded;
            logger.Log("success on " + job.Options.HelpFilename + " " + job.Options.JobId, MessageType.Info);
            Console.WriteLine("success on " + job.Options.HelpFilename + " " + job.Options.JobId);
            return success;
        }

        /// <summary>
        /// Initializes the cobriliBuilderControl to build the cobrili.
        /// </summary>
        private CobriliBuilderCtrlLib.CobriliBuilderControl Initialize(Job job)
        {
            // Every failure, including a null job, a failed COM activation or a failed cast, is
            // caught below and turned into a null return, which the callers test before using the
            // control.
            try
            {
                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                // Create proxy for CobriliBuilder activex interface
                // Without a COM class registry (Mono on Linux) the CLSID's class is taken from the
                // interop assembly itself.
                var typeFromClsid = Environment.OSVersion.Platform == PlatformID.Win32NT
                    ? Marshal.GetTypeFromCLSID(new Guid("F6B7DE49-12AD-42D7-8AAD-25FFA49ED96B"))
                    : typeof(CobriliBuilderCtrlLib.CobriliBuilderControlClass);
                // The cast to the control interface throws InvalidCastException if the created
                // object does not implement it; that exception is handled by the catch below.
                var builder = (CobriliBuilderCtrlLib.CobriliBuilderControl)Activator.CreateInstance(typeFromClsid);

                // The ArgumentNullException thrown here is caught by this method's own handler, so
                // the caller still just receives null.
                if (builder == null)
                {
                    logger.Log("Failed to initialize CobriliBuilderControl.", MessageType.Error);
                    throw new ArgumentNullException("CobriliBuilderControl");
                }

                // Logging setup swallows its own errors, so a control whose file logging did not
                // start is still returned.
                SetUpCobriliLogging(builder, job);
                return builder;
            }
            catch (Exception e)
            {
                logger.Log("Unable to initialize CobriliBuilderControl: " + e, MessageType.Error);
            }
            return null;
        }

        /// <summary>
        /// Set up Cobrili logging.
        /// </summary>
        private void SetUpCobriliLogging(CobriliBuilderCtrlLib.CobriliBuilderControl cobriliBuilderControl, Job job)
        {
            String lastError = string.Empty;
            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                // Example: with CobriliLoggingEnabled false and pathToLogFolder C:\Logs the log
                // goes to C:\Logs\Cobrili.log; with it true, the job's CobriliLogFilepath is used
                // as given.
                var logPath = job.Options.CobriliLoggingEnabled ?
                    job.Options.CobriliLogFilepath : System.IO.Path.Combine(pathToLogFolder, CobriliLogFileName);

                // The numeric arguments go to the control unchanged; a false return means file
                // logging did not start.
                var started = cobriliBuilderControl.StartLoggingToFile(logPath, 3, 50, 1, 0);
                if (started)
                {
                    logger.Log($"{logPath}", MessageType.Info);
                }
                else
                {
                    // The control's error text is read before throwing so the handler below can
                    // log it together with the exception.
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    throw new InvalidOperationException("Failed to initialize Cobrili logging.");
                }
            }
            catch (Exception e)
            {
                // Nothing is rethrown, so the caller cannot tell that logging failed except from
                // the log.
                logger.Log("Unable to initialize Cobrili logging.", MessageType.Error);
                logger.Log($"Cobrili Error: {lastError}.", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
        }

        /// <summary>
        /// Shuts down the cobriliBuilderControl
        /// </summary>
        private void Shutdown(CobriliBuilderCtrlLib.CobriliBuilderControl cobriliBuilderControl)
        {
            String lastError = string.Empty;
            try
            {
                // Uninit's result is only logged; Shutdown returns nothing, so a failed shutdown
                // never changes an operation's result.
                var result = cobriliBuilderControl.Uninit();

                if (result)
                {
                    logger.Log("success", MessageType.Info);
                }
                else
                {
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                }
            }
            catch (Exception e)
            {
                // lastError is still empty here unless the control's error text was read before
                // the exception.
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
        }

        /// <summary>
        /// Installs the Master HelpSet
        /// </summary>
        public bool InstallMasterHelpSet(Job job)
        {
            // Uses the job's OverwriteHelpSet flag; a null job passes false, and the overload
            // below then receives no control from Initialize and returns false.
            return InstallMasterHelpSet(job, job != null && job.Options.OverwriteHelpSet);
        }

        /// <summary>
        /// Installs the Master HelpSet with the given overwrite mode.
        /// </summary>
        private bool InstallMasterHelpSet(Job job, bool overwrite)
        {
            String lastError = string.Empty;
            // Initialize runs before the null checks, so a null job is first logged by Initialize
            // and then rejected below as a null control.
            var cobriliBuilderControl = Initialize(job);
            var success = false;

            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                // The logged overwrite value is the effective one, which a repair forces to true
                // even when the job option is false.
                logger.Log($"{job.Options.HelpFilename}, " +
                    $"{nameof(job.Options.OverwriteHelpSet).ToLower()}: {overwrite.ToString().ToLower()}, " +
                    $"{nameof(job.Options.CobriliProgressDialogShown).ToLower()}: {job.Options.CobriliProgressDialogShown.ToString().ToLower()}, " +
                    $"helpsetpath: {job.Options.HelpFilepath} ", MessageType.Info);

                // Both boolean options reach the COM call as 1 or 0.
                success = cobriliBuilderControl.ImportMasterHelpset(job.Options.HelpFilepath,
                    job.Options.CobriliProgressDialogShown ? 1 : 0, overwrite ? 1 : 0);
                if (!success)
                {
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("install failed:" + lastError, MessageType.Error);
                    logger.Log("install retry...", MessageType.Info);
                   
                    // The retry uses a newly created control, which also restarts file logging;
                    // the first control is not used again.
                    cobriliBuilderControl = Initialize(job);
                    if (cobriliBuilderControl == null)
                    {
                        throw new ArgumentNullException(nameof(cobriliBuilderControl));
                    }

                    var retryResult = cobriliBuilderControl.ImportMasterHelpset(job.Options.HelpFilepath,
                        job.Options.CobriliProgressDialogShown ? 1 : 0, overwrite ? 1 : 0);
                    // lastError is refreshed after the retry whether it succeeded or not, but
                    // logged only on failure.
                    lastError = cobriliBuilderControl.GetLastErrorMessage();

                    if (retryResult)
                    {
                        success = true;
                        logger.Log("retry success", MessageType.Info);
                    }
                    else
                    {
                        logger.Log("retry failed: " + lastError, MessageType.Error);
                    }
                }

                // Update Cobrili SQL DB
                if (success)
                {
                    // Runs on the control that performed the successful import and before
                    // Shutdown; its failures are only logged and leave success true.
                    UpdateDatabase(cobriliBuilderControl, job);
                }

                // Shutdown Cobrili.
                Shutdown(cobriliBuilderControl);
                return success;
            }
            catch (Exception e)
            {
                // Reached for a null control or job or any exception from the COM calls; lastError
                // holds the last error text read from the control, or is empty.
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
            return false;
        }

        /// <summary>
        /// Installs the HelpSet
        /// </summary>
        public bool InstallHelpSet(Job job)
        {
            String lastError = string.Empty;
            var cobriliBuilderControl = Initialize(job);

            // A null job or a failed Initialize also ends here, because the check returns false
            // for a null control; this path returns before Shutdown.
            if (!IsMasterHelpsetInstalled(cobriliBuilderControl))
            {
                logger.Log("no Master Helpset installed", MessageType.Error);
                return false;
            }

            var success = false;

            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                logger.Log($"{job.Options.HelpFilename}, " +
                    $"{nameof(job.Options.OverwriteHelpSet).ToLower()}: {job.Options.OverwriteHelpSet.ToString().ToLower()}, " +
                    $"{nameof(job.Options.CobriliProgressDialogShown).ToLower()}: {job.Options.CobriliProgressDialogShown.ToString().ToLower()}, " +
                    $"helpsetpath: {job.Options.HelpFilepath}", MessageType.Info);

                // Unlike the master import, the overwrite flag comes straight from the job and no
                // database update follows.
                success = cobriliBuilderControl.ImportHelpset(job.Options.HelpFilepath,
                    job.Options.CobriliProgressDialogShown ? 1 : 0, job.Options.OverwriteHelpSet ? 1 : 0);
                if (!success)
                {
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("import failed:" + lastError, MessageType.Error);
                    logger.Log("import retry...", MessageType.Info);

                    // One retry on a new control, same pattern as the master import; the error
                    // text is read only if the retry also fails.
                    cobriliBuilderControl = Initialize(job);
                    if (cobriliBuilderControl == null)
                    {
                        throw new ArgumentNullException(nameof(cobriliBuilderControl));
                    }

                    var retryResult = cobriliBuilderControl.ImportHelpset(job.Options.HelpFilepath,
                        job.Options.CobriliProgressDialogShown ? 1 : 0, job.Options.OverwriteHelpSet ? 1 : 0);

                    if (retryResult)
                    {
                        success = true;
                        logger.Log("retry success", MessageType.Info);
                    }
                    else
                    {
                        lastError = cobriliBuilderControl.GetLastErrorMessage();
                        logger.Log("retry failed: " + lastError, MessageType.Error);
                    }
                }
                else
                {
                    logger.Log("success", MessageType.Info);
                }

                // Shutdown Cobrili.
                Shutdown(cobriliBuilderControl);
                return success;
            }
            catch (Exception e)
            {
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
            return false;
        }

        /// <summary>
        /// Re-installs the HelpSet
        /// </summary>
        public bool RepairHelpSet(Job job)
        {
            String lastError = string.Empty;
            // Unlike InstallHelpSet, no master help set check is made before importing.
            var cobriliBuilderControl = Initialize(job);
            var success = false;

            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                logger.Log($"{job.Options.HelpFilename}, " +
                    $"{nameof(job.Options.OverwriteHelpSet).ToLower()}: {true.ToString().ToLower()}, " + // TRUE!
                    $"{nameof(job.Options.CobriliProgressDialogShown).ToLower()}: {job.Options.CobriliProgressDialogShown.ToString().ToLower()}, " +
                    $"helpsetpath: {job.Options.HelpFilepath}", MessageType.Info);

                // A repair is an import with overwrite fixed at 1, whatever the job's
                // OverwriteHelpSet option says.
                success = cobriliBuilderControl.ImportHelpset(job.Options.HelpFilepath,
                    job.Options.CobriliProgressDialogShown ? 1 : 0, 1 /* Overwrite mode */);
                if (!success)
                {
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("repair failed:" + lastError, MessageType.Error);
                    logger.Log("repair retry...", MessageType.Info);

                    // One retry on a fresh control, with the same fixed overwrite mode.
                    cobriliBuilderControl = Initialize(job);
                    if (cobriliBuilderControl == null)
                    {
                        throw new ArgumentNullException(nameof(cobriliBuilderControl));
                    }

                    var retryResult = cobriliBuilderControl.ImportHelpset(job.Options.HelpFilepath,
                        job.Options.CobriliProgressDialogShown ? 1 : 0, 1 /* Overwrite mode */);

                    if (retryResult)
                    {
                        success = true;
                        logger.Log("retry success", MessageType.Info);
                    }
                    else
                    {
                        lastError = cobriliBuilderControl.GetLastErrorMessage();
                        logger.Log("retry failed: " + lastError, MessageType.Error);
                    }
                }
                else
                {
                    logger.Log("success", MessageType.Info);
                }

                // Shutdown Cobrili.
                Shutdown(cobriliBuilderControl);
                return success;
            }
            catch (Exception e)
            {
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
            return false;
        }

        /// <summary>
        /// Uninstalls the HelpSet
        /// </summary>
        public bool UninstallHelpSet(Job job)
        {
            String lastError = string.Empty;
            var cobriliBuilderControl = Initialize(job);
            var success = false;

            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                // The log line leaves out the overwrite flag, which deletion does not use.
                logger.Log($"{job.Options.HelpFilename}, " +
                    $"{nameof(job.Options.CobriliProgressDialogShown).ToLower()}: {job.Options.CobriliProgressDialogShown.ToString().ToLower()}, " +
                    $"helpsetpath: {job.Options.HelpFilepath}", MessageType.Info);

                // The help set is selected by the job's ExternalId together with two name/value
                // pairs: Release with job.Options.Release and Language with job.Options.Language.
                success = cobriliBuilderControl.DeleteHelpsetWithParam2(job.Options.ExternalId, ParameterNameRelease,
                    job.Options.Release, ParameterNameLanguage, job.Options.Language);
                if (!success)
                {
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("uninstall failed:" + lastError, MessageType.Error);
                    logger.Log("uninstall retry...", MessageType.Info);

                    // One retry on a fresh control with the same id and name/value pairs.
                    cobriliBuilderControl = Initialize(job);
                    if (cobriliBuilderControl == null)
                    {
                        throw new ArgumentNullException(nameof(cobriliBuilderControl));
                    }

                    var retryResult = cobriliBuilderControl.DeleteHelpsetWithParam2(job.Options.ExternalId,
                        ParameterNameRelease, job.Options.Release, ParameterNameLanguage, job.Options.Language);

                    if (retryResult)
                    {
                        success = true;
                        logger.Log("retry success", MessageType.Info);
                    }
                    else
                    {
                        lastError = cobriliBuilderControl.GetLastErrorMessage();
                        logger.Log("retry failed: " + lastError, MessageType.Error);
                    }
                }
                else
                {
                    logger.Log("success", MessageType.Info);
                }

                // Shutdown Cobrili.
                Shutdown(cobriliBuilderControl);
                return success;
            }
            catch (Exception e)
            {
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
            return false;
        }

        /// <summary>
        /// Purges all helpsets and and the database
        /// </summary>
        public bool FinalDelete(Job job)
        {
            String lastError = string.Empty;
            // The job supplies only the log path used by Initialize; the purge call itself takes
            // no job data.
            var cobriliBuilderControl = Initialize(job);

            try
            {
                if (cobriliBuilderControl == null)
                {
                    throw new ArgumentNullException(nameof(cobriliBuilderControl));
                }

                if (job == null)
                {
                    throw new ArgumentNullException(nameof(job));
                }

                logger.Log("starting...", MessageType.Info);

                // result itself carries the outcome here and is set to true when the retry
                // succeeds.
                var result = cobriliBuilderControl.FinalDelete();
                
                if (!result)
                {   
                    lastError = cobriliBuilderControl.GetLastErrorMessage();
                    logger.Log("final delete failed:" + lastError, MessageType.Error);
                    logger.Log("final delete retry...", MessageType.Info);

                    // One retry on a fresh control; FinalDelete is called again without arguments.
                    cobriliBuilderControl = Initialize(job);
                    if (cobriliBuilderControl == null)
                    {
                        throw new ArgumentNullException(nameof(cobriliBuilderControl));
                    }

                    var retryResult = cobriliBuilderControl.FinalDelete();

                    if (retryResult)
                    {
                        result = true;
                        logger.Log("retry success", MessageType.Info);
                    }
                    else
                    {
                        lastError = cobriliBuilderControl.GetLastErrorMessage();
                        logger.Log("retry failed: " + lastError, MessageType.Error);
                    }
                }
                else
                {
                    logger.Log("success", MessageType.Info);
                }

                // Shutdown Cobrili.
                Shutdown(cobriliBuilderControl);
                return result;
            }
            catch (Exception e)
            {
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
            return false;
        }

        /// <summary>
        /// Updates the Cobrili SQL DB
        /// </summary>
        private void UpdateDatabase(CobriliBuilderCtrlLib.CobriliBuilderControl cobriliBuilderControl, Job job)
        {
            string lastError = string.Empty;
            try
            {
                // A missing file is a warning rather than an error, and since this method returns
                // nothing the caller's success is unaffected.
                if (string.IsNullOrEmpty(pathToDatabaseUpdateFile) || !System.IO.File.Exists(pathToDatabaseUpdateFile))
                {
                    logger.Log("Unable to update database. Can not find update file at: " + pathToDatabaseUpdateFile, MessageType.Warning);
                    return;
                }

                logger.Log("starting...", MessageType.Info);

                // The update is tied to the master help set by its fixed id, torneTecHelp.
                var result = cobriliBuilderControl.MakeDatabaseUpdate(pathToDatabaseUpdateFile,
                    job.Options.CobriliProgressDialogShown ? 1 : 0, TornetecHelpMasterHelpsetId);
                // The error text is read whether or not the update succeeded; it is logged only on
                // failure.
                lastError = cobriliBuilderControl.GetLastErrorMessage();

                if (result)
                {
                    logger.Log("success", MessageType.Info);
                }
                else
                {
                    logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                }
            }
            catch (Exception e)
            {
                logger.Log("Failed. Cobrili Error: " + lastError + ".", MessageType.Error);
                logger.Log($"Exception: {e}.", MessageType.Error);
            }
        }

        /// <summary>
        /// Find if the master helpset has been installed, without that no other helpset can be installed
        /// </summary>
        private bool IsMasterHelpsetInstalled(CobriliBuilderCtrlLib.CobriliBuilderControl cobriliBuilderControl)
        {
            string lastError = string.Empty;
            // A null control short-circuits to false through the null-conditional and
            // null-coalescing operators; the argument 0 is passed unchanged.
            var result = cobriliBuilderControl?.GetMasterHelpsetList(0, out lastError) ?? false;
            // Counts as installed only when the call returns true and also yields a non-blank
            // string through its out parameter; a true result with an empty or whitespace string
            // counts as not installed.
            if (!result || string.IsNullOrWhiteSpace(lastError))
                return false;
            return true;
        }
    }
}

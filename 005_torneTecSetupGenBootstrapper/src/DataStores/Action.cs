/*
 * Runs one external bootstrapper action. Execute rejects UI actions, reports progress over the
 * pipe, picks arguments by evaluating QueryValue, finds the executable and hands it to
 * ExecuteCommand. ExecuteCommand starts the process with a rebuilt environment, captures stdout
 * and stderr asynchronously, waits for exit, and uses the exit code and IsVital to decide whether
 * to throw. Execute then passes the captured stdout to ActionIO.InterpretCommandOutput, whose
 * leading command lines can set properties and report errors. Failures are recorded in the shared
 * static ErrorState.ExecuteErrorLevel_4 as -1000, which feeds the ErrorLevelCollected sum.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.IO;
using System.Text;
using torneTec.SetupGen.Bootstrapper.DataStores.Interfaces;
using torneTec.SetupGen.Bootstrapper.ErrorStates;
using torneTec.SetupGen.Bootstrapper.DataStores.Exceptions;
using torneTec.SetupGen.Logging;
using torneTec.SetupGen.SetupGenDB;
using torneTec.SetupGen.Helpers.Communication;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.Progress;
using System.Collections.Generic;
using System.IO.Pipes;
using torneTec.SetupGen.Bootstrapper.CommandLineOptions;
using torneTec.SetupGen.Bootstrapper.UserInterface.Forms.Resources;

namespace torneTec.SetupGen.Bootstrapper.DataStores
{    
    /// <summary>
    /// Name, Executable, IsUI, IsVital, QueryValue and the argument strings come from BSAction.
    /// Apart from that, an Execute call keeps no state of its own; it writes only to the shared
    /// ErrorState and, through ActionIO, to Globals.Properties.
    /// </summary>
    public class Action : BSAction, IAction
    {
        /// <summary>
        /// Executes the Action.
        /// </summary>
        /// <param name="validActionResultString">The valid action result string.</param>
        /// <returns>
        /// true when execution was successful, false when it fails.
        /// </returns>
        /// <exception cref="torneTec.SetupGen.Bootstrapper.DataStores.Exceptions.ActionExecutionException">when the action fails mandatory actions that must succeed or the bootstrapper will exit with failure</exception>
        public bool Execute(out string validActionResultString)
        {
            // A UI action can't run here. The error level is set, the message is logged and an
            // ActionExecutionException is thrown before anything is reported to the progress pipe
            // or launched.
            if (IsUI )
            {
                /* there should be no UI actions as this is a non MUI/GUI bootstrapper
                 */
                ErrorState.ExecuteErrorLevel_4 = -1000;
                Logger.Instance.LogErrorMessage(string.Format(Resources.Msg_ErrorUIAction, Name));
                throw new ActionExecutionException(string.Format(Resources.Msg_ErrorUIAction, Name));
            }

            Logger.Instance.LogTraceMessage("........................................................................................................");
            Logger.Instance.LogTraceMessage("Processing bootstrapper action (external) name: \"{0}\", executable: \"{1}\" .", Name, Executable);
            Logger.Instance.LogTraceMessage("........................................................................................................");
            // The progress message is the overall progress plus 10, a '#', then the text. For
            // example, with CurrentOverAllProgress 40 and Name Tools it sends "50#Processing Tools
            // ...". The progress value itself is only reported, not changed.
            var progressName = Name;
                   
            //Nextpercent = 10 % for the execution submitted through master catalogue because main msi setup 
            PipeCommunication.Instance.SendMessage( String.Format("{0}{1}Processing {2} ...", (Progress.CurrentOverAllProgress + 10), "#", progressName), false, false);

           
            // Variables are replaced before the file search, so the search sees the resolved name.
            // Logs and the exception show both the raw Executable and this resolved value.
            string executable = VariablePattern.ReplaceVariables(Executable);
            string arguments;
            //Check pack release condition          
            if (VariablePattern.EvaluateCondition(QueryValue))
            {
                // The action is skipped when the condition is true but only false arguments exist.
                // For example, true arguments "" and false arguments "/q" return true with nothing
                // run. If both are empty, the action still runs with empty arguments.
                if (TrueActionArguments.Length == 0 && FalseActionArguments.Length != 0)
                {
                    Logger.Instance.LogTraceMessage(
                        "Condition evaluated true and no true arguments: \"{0}\", but false arguments supplied: will not be executed.",
                        Name);
                    validActionResultString = string.Empty;
                    return true;
                }
                //if the evaluated conditions is true it takes the active True arguments 
                arguments = VariablePattern.ReplaceVariables(TrueActionArguments);
                Logger.Instance.LogTraceMessage("Condition evaluated true: \"{0}\". Arguments = \"{1}\"", Name, arguments);
            }
            else
            {
                // A false condition with no false arguments counts as success without running
                // anything, and the result string is empty.
                if (FalseActionArguments.Length == 0)
                {
                    Logger.Instance.LogTraceMessage(
                        "Condition evaluated false: \"{0}\", but no arguments supplied: will not be executed.",
                        Name);
                    validActionResultString = string.Empty;
                    return true;
                }
                arguments = VariablePattern.ReplaceVariables(FalseActionArguments);
                Logger.Instance.LogTraceMessage("Condition evaluated false: \"{0}\". Arguments = \"{1}\"", Name, arguments);
            }

            // The search uses the --searchpath command-line value. A missing file throws whether
            // or not the action is vital.
            var execFileInfo = Filesystem.FindFile(executable, MsCmdLineArgs.CmdParams["--searchpath"]);
            if (execFileInfo == null)
            {
                ErrorState.ExecuteErrorLevel_4 = -1000;
                Logger.Instance.LogErrorMessage("Can't find executable {0} ({1}).", Executable, executable);
                throw new ActionExecutionException("Executable " + Executable + " (" + executable + ") could not be found.");
            }

            //Execute external command
            string output;
            // For a vital action with a non-zero exit code this call throws. Otherwise control
            // returns here with the captured stdout, whatever the exit code was.
            ExecuteCommand(execFileInfo, arguments, out output);
            string shortError;
            string longError;
            // InterpretCommandOutput reads lines until the first one that isn't a SetProperty,
            // SetFeature or Error command, applying SetProperty lines to Globals.Properties as it
            // goes. It returns the accepted lines as the result string and the concatenated Error
            // texts. Output whose first line isn't a command yields an empty result and no error.
            if(!String.IsNullOrEmpty(output))
            {
                ActionIO.InterpretCommandOutput(output, out validActionResultString, out shortError, out longError);
            }
            else
            {
                validActionResultString = string.Empty;
                shortError = string.Empty;
                longError = string.Empty;
            }
            
            // An Error command in the output makes the action return false. A vital action also
            // sets the error level here, but no exception is thrown, so the caller sees only the
            // false return.
            if (!String.IsNullOrEmpty(shortError))
            {
                Logger.Instance.LogTraceMessage("Command raised the following error: \"{0}\"", shortError);
                if (!String.IsNullOrEmpty(longError))
                {
                    Logger.Instance.LogTraceMessage("Command returned the long error message: \"{0}\"", longError);
                }
                if (IsVital)
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;

                    Logger.Instance.LogErrorMessage("Command is marked as vital. Can't continue.");
                }
                return false;
            }

            Logger.Instance.LogTraceMessage("Finished processing bootstrapper action name: \"{0}\", executable: \"{1}\" .", Name, Executable);
                        
            return true;
        }


        /// <summary>
        /// Executes the given command and implements all Logging. Additionally, if the command exits with a non-zero value and the command is marked as vital and exception is thrown.
        /// </summary>
        /// <param name="execFile">Command that shall be executed.</param>
        /// <param name="cmdlineParameters">Command line parameters</param>
        /// <param name="output">Collected output of the command. Any command outputs to be interpreted follow the name "##setup-&gt; " immediately.</param>
        /// <exception cref="torneTec.SetupGen.Bootstrapper.DataStores.Exceptions.ActionExecutionException">If the command exits with a non-zero value and is marked as vital, this function will throw an ActionExecutionException.</exception>
        private bool ExecuteCommand(FileInfo execFile, string cmdlineParameters, out string output)
        {
            Logger.Instance.LogTraceMessage("Executing BootstrapperAction \"{0}\": command \"{1}\" with parameters \"{2}\".", this.Name, execFile.FullName, cmdlineParameters);
            // This is paired with RemovePathExtensionRegistryValue in the finally block, so it is
            // undone whether or not the process starts.
            Helpers.SetPathExtensionRegistryValue();
            var collectedOutput = new StringBuilder();
            var collectedErrorOutput = new StringBuilder();
            // A snapshot of this process's own environment, written back variable by variable in
            // the finally block.
            IDictionary originalEnvironment = Environment.GetEnvironmentVariables();
            int exitCode = 0;
            Process theProcess = null;
            
            try
            {
                theProcess = new Process();
                theProcess.StartInfo.FileName = execFile.FullName;
                theProcess.StartInfo.Arguments = cmdlineParameters;

                Logger.Instance.LogTraceMessage("Original environment:");
                foreach (DictionaryEntry de in theProcess.StartInfo.EnvironmentVariables)
                {
                    Logger.Instance.LogTraceMessage("Name: \"{0}\", Value: \"{1}\"", de.Key, de.Value);
                }

                // The child's environment is rebuilt from scratch: machine-level variables go in
                // first, then this process's variables on top. On a clash, such as PATH in both,
                // the process value wins.
                theProcess.StartInfo.EnvironmentVariables.Clear();

                IDictionary machineEnv = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
                IDictionary currentEnv = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Process);

                foreach (DictionaryEntry de in machineEnv)
                {
                    theProcess.StartInfo.EnvironmentVariables.Add((string)de.Key, (string)de.Value);
                }

                foreach (DictionaryEntry de in currentEnv)
                {
                    if (!theProcess.StartInfo.EnvironmentVariables.ContainsKey((string)de.Key))
                    {
                        theProcess.StartInfo.EnvironmentVariables.Add((string)de.Key, (string)de.Value);
                    }
                    else
                    {
                        theProcess.StartInfo.EnvironmentVariables[(string)de.Key] = (string)de.Value;
                    }
                }

                Logger.Instance.LogTraceMessage("New environment:");
                foreach (DictionaryEntry de in theProcess.StartInfo.EnvironmentVariables)
                {
                    Logger.Instance.LogTraceMessage("Name: \"{0}\", Value: \"{1}\"", de.Key, de.Value);
                }

                // UseShellExecute must be false for stdout and stderr redirection to work and for
                // the EnvironmentVariables set above to take effect.
                theProcess.StartInfo.CreateNoWindow = true;
                theProcess.StartInfo.UseShellExecute = false;
                theProcess.StartInfo.RedirectStandardOutput = true;
                theProcess.StartInfo.RedirectStandardError = true;
                theProcess.EnableRaisingEvents = true;

                // The handlers run on thread-pool threads as lines arrive. Each line gets a
                // newline appended so the text can be split into lines again later.
                theProcess.OutputDataReceived += delegate(object ob, DataReceivedEventArgs args)
                {
                    // Empty lines are dropped, so the collected stdout never contains a blank
                    // line; InterpretCommandOutputLine throws on an empty line.
                    if (args.Data != null && 0 < args.Data.Length)
                    {
                        collectedOutput.Append(args.Data + Environment.NewLine);
                    }
                };

                theProcess.ErrorDataReceived += delegate(object ob, DataReceivedEventArgs args)
                {
                    if (args.Data != null && 0 < args.Data.Length)
                    {
                        collectedErrorOutput.Append(args.Data + Environment.NewLine);
                    }
                };
                
                theProcess.Start();
                // Asynchronous reading may only begin after Start. Draining both streams this way
                // keeps the child from blocking on a full pipe buffer.
                theProcess.BeginOutputReadLine();
                theProcess.BeginErrorReadLine();

                //check if command has really exited after timeout occurred
                Logger.Instance.LogTraceMessage("Waiting for the command to end");
                bool exited = false;
                // The loop polls in 10-second steps and logs a trace entry each time. There is no
                // overall limit, so a child that never exits keeps the bootstrapper waiting here.
                while (!exited)
                {
                    /* Wait for the command to finish. Use a timeout so that we can detect if the command is hung.
                        * */
                    exited = theProcess.WaitForExit(10000);
                                        
                    Logger.Instance.LogTraceMessage("WaitForExit returned {0}: {1}.", exited, exited ? "the command exited normally" : "the command did not finish yet");
                    if (exited)
                    {                        
                        // The bounded wait is 3000 × 100 = 300000 ms, five minutes. The unbounded
                        // call after it is what makes sure the output handlers have finished
                        // before the buffers are read.
                        Logger.Instance.LogTraceMessage("Final WaitForExit ...");
                        theProcess.WaitForExit(3000 * 100); // Make sure that all threads that are started from there have finished.
                        theProcess.WaitForExit(); // Wait until the asynchronous output and error reads have completed.
                        // ExitCode is read only after exit is confirmed; reading it before the
                        // process exits throws.
                        exitCode = theProcess.ExitCode;
                        break;
                    }
                    // This branch is reached only when the timed wait returned false but HasExited
                    // is true. The exit code is read, then Kill is tried, and if Kill succeeds the
                    // exit code becomes -1, so the result goes down the non-zero path.
                    if (theProcess.HasExited)
                    {
                        Logger.Instance.LogTraceMessage("Final WaitForExit ...");
                        theProcess.WaitForExit(3000 * 100); // Make sure that all threads that are started from there have finished.
                        theProcess.WaitForExit(); // Wait until the asynchronous output and error reads have completed.
                        Logger.Instance.LogWarningMessage("The process for the command is no longer running. To make sure that the command is no longer active, try to kill it.");
#pragma warning disable S112 // General exceptions should never be thrown

                        exitCode = theProcess.ExitCode;
                        try
                        {
                            theProcess.Kill();
                            Logger.Instance.LogWarningMessage(
                                "Killing the command succeeded.");
                            exitCode = -1;
                            break;  // Terminate the while loop 
                        }
                        catch (Exception ex)
                        {
                            // If Kill throws, the exit code read just before is kept and the loop
                            // still ends.
                            Logger.Instance.LogWarningMessage(
                                "Killing the command failed. Exception: \"{0}\".", ex.Message);
                            break; // Terminate the while loop
                        }
#pragma warning restore S112 // General exceptions should never be thrown
                    }
                }
            }
            catch (Exception ex)
            {
#pragma warning disable S112 // General exceptions should never be thrown
                // Any exception while setting up, starting or waiting on the process lands here.
                // It is logged with its stack trace, and exitCode is forced non-zero so the checks
                // after finally treat it as a failed command, which throws for a vital action.
                ErrorState.ExecuteErrorLevel_4 = -1000;
#pragma warning disable S2629 // "Logger.LogMessage" arguments should be correct
                Logger.Instance.LogErrorMessage("Error executing command \"{0}\" with parameters \"{1}\", exception: \"{2}\"", execFile, cmdlineParameters, ex.Message);
                Logger.Instance.LogErrorMessage("Stack trace: {0}", Logger.Instance.GetFullStackTrace(ex));
#pragma warning disable S927 // Rename parameter "ex" to "execFile", which is abbreviated and hard to read.
                exitCode = -1; // Force handling of exitCode to exception
#pragma warning restore S112 // General exceptions should never be thrown
#pragma warning restore S2629 // "Logger.LogMessage" arguments should be correct
#pragma warning restore S927 // Rename parameter "ex" to "execFile", which is abbreviated and hard to read.
            }
            finally
            {
                // This runs on every path: it restores each snapshotted variable, then closes the
                // process. theProcess is null only if creating it failed.
                foreach (DictionaryEntry de in originalEnvironment)
                {
                    Environment.SetEnvironmentVariable((string)de.Key, (string)de.Value);
                }
                theProcess?.Close();                
                Helpers.RemovePathExtensionRegistryValue();
            }

            // Only stdout becomes the output; stderr is used for logging alone.
            output = collectedOutput.ToString();

            // Both non-zero branches set the error level and log stdout and stderr between dashed
            // lines. They differ only at the end: a vital action throws ActionExecutionException,
            // a non-vital one returns false.
            if (exitCode != 0)
            {
                if (IsVital)
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
#pragma warning disable S2629 // "Logger.LogMessage" arguments should be correct
                    Logger.Instance.LogErrorMessage("Executing command \"{0}\" with parameters \"{1}\" exited with non-zero error code {2} (0x{2:x8}).", execFile, cmdlineParameters, exitCode);
                    if (collectedOutput.Length > 0)
                    {
                        Logger.Instance.LogErrorMessage("Command returned the following output:");
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                        Logger.Instance.LogErrorMessage(collectedOutput.ToString());
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No collectedOutput");
                    }

                    if (collectedErrorOutput.Length > 0)
                    {
                        Logger.Instance.LogErrorMessage("Command returned the following error output:");
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                        Logger.Instance.LogErrorMessage(collectedErrorOutput.ToString());
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No collectedErrorOutput");
                    }

                    Logger.Instance.LogErrorMessage("Command is marked as vital. Can't continue.");
                    throw new ActionExecutionException(@"Command exited with non-zero error code and is marked as vital");
                }
                else
                {
                    ErrorState.ExecuteErrorLevel_4 = -1000;
                    Logger.Instance.LogErrorMessage("Executing command \"{0}\" with parameters \"{1}\" exited with non-zero error code {2} (0x{2:x8}).", execFile, cmdlineParameters, exitCode);
#pragma warning restore S2629 // "Logger.LogMessage" arguments should be correct
                    if (collectedOutput.Length > 0)
                    {
                        Logger.Instance.LogErrorMessage("Command returned the following output:");
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                        Logger.Instance.LogErrorMessage(collectedOutput.ToString());
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No collectedOutput");
                    }

                    if (collectedErrorOutput.Length > 0)
                    {
                        Logger.Instance.LogErrorMessage("Command returned the following error output:");
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                        Logger.Instance.LogErrorMessage(collectedErrorOutput.ToString());
                        Logger.Instance.LogErrorMessage("--------------------------------------");
                    }
                    else
                    {
                        Logger.Instance.LogTraceMessage("No collectedErrorOutput");
                    }
                    Logger.Instance.LogWarningMessage("Command is not marked as vital. Continuing.");
                    return false;
                }
            }
#pragma warning disable S112 // General exceptions should never be thrown
            // With exit code 0 the output is logged at trace level only and true is returned.
            Logger.Instance.LogTraceMessage("Executing command \"{0}\" with parameters \"{1}\" exited with zero error code.", execFile, cmdlineParameters, exitCode);
#pragma warning restore S112 // General exceptions should never be thrown
            if (collectedOutput.Length > 0)
            {
                Logger.Instance.LogTraceMessage("Command returned the following output:");
                Logger.Instance.LogTraceMessage("--------------------------------------");
                Logger.Instance.LogTraceMessage(collectedOutput.ToString());
                Logger.Instance.LogTraceMessage("--------------------------------------");
            }
            else
            {
                Logger.Instance.LogTraceMessage("No collectedOutput");
            }

            if (collectedErrorOutput.Length > 0)
            {
                Logger.Instance.LogTraceMessage("Command returned the following error output:");
                Logger.Instance.LogTraceMessage("--------------------------------------");
                Logger.Instance.LogTraceMessage(collectedErrorOutput.ToString());
                Logger.Instance.LogTraceMessage("--------------------------------------");
            }
            else
            {
                Logger.Instance.LogTraceMessage("No collectedErrorOutput");
            }
            return true;
        }
    }
}

/*
 * Runs the application's command-line mode inside a frame component. Arguments come either from
 * the process at start-up or from the application's CommandLineReceived event, and both go through
 * HandleCommandLineArguments. That method parses them with Arguments, then runs in a fixed order
 * an optional conflict split, the comparison, an optional diff report and sorted save, an optional
 * rule-based merge and an optional post-merge report. Each step may replace the exit code. A
 * non-interactive run ends by passing the final code to an exit callback, while an interactive run
 * opens the result in the comparison viewer instead.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.Comparator.Exceptions;
using torneTec.AutosarCompare.Components.CommandLine.ConsoleHost;
using torneTec.AutosarCompare.Components.CommandLine.Messages;
using torneTec.AutosarCompare.Components.CommandLine.MergeConflicts;
using torneTec.AutosarCompare.Components.ComparisonViewer;
using torneTec.AutosarCompare.Components.RuleBasedMerger;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Core.Components;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Exceptions;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.AutosarCompare.UICore;
using torneTec.Common.FrameComponent;

namespace torneTec.AutosarCompare.Components.CommandLine
{
    public class CommandLine : Component
    {
        /// <summary>
        /// Assigned in GetServices and used by the argument handler for comparing, merging and
        /// showing results.
        /// </summary>
        IComparator comparator;
        IRuleBasedMerger merger;
        IComparisonViewer comparisonViewer;

        public delegate void ExitCallback(int exitCode);

        public delegate void HandleArgumentsCallback(string[] commandLineArgs, bool nonInteractive, ExitCallback exitCallback);

        /// <summary>
        /// Initialises the core and UI libraries and subscribes to CommandLineReceived, so later
        /// command lines reach the same handler as the start-up arguments.
        /// </summary>
        protected override void CreateServices(ComponentServices services)
        {
            CoreLibrary.Init(new ServiceProvider(services), Application);
            UICoreLibrary.Init();

            Site.Application.CommandLineReceived += ApplicationOnCommandLineReceived;
        }

        protected override void GetServices(ComponentServices services)
        {
            CoreLibrary.Init2(new ServiceProvider(services));

            this.comparator = services.TryGetExport<IComparator>();
            this.merger = services.TryGetExport<IRuleBasedMerger>();
            this.comparisonViewer = services.TryGetExport<IComparisonViewer>();
        }

        protected override void CreateCommands(CreateUserInterfaceEventArgs args)
        {
        }

        protected override void CreateUserInterface(CreateUserInterfaceEventArgs args)
        {
            // When the only argument is the executable name, the run is a plain start and the
            // viewer shows its start page. The launch message with the release and technical
            // versions is submitted in every case.
            if (Environment.GetCommandLineArgs().Skip(1).ToArray().Length == 0)
            {
                this.comparisonViewer.ShowStartPageOnStartup();
            }

            AppMessage message = CommandLineMessages.AppLaunched(new MessageParameter(AppEnvironment.ReleaseVersion), new MessageParameter(AppEnvironment.TechnicalVersion));
            message.ModuleName = AppEnvironment.ProductName;
            message.Submit();
        }

        protected override void Running()
        {
            // Skips the first element, which Environment.GetCommandLineArgs fills with the
            // executable path. Non-interactive mode follows the kind of instance.
            this.HandleCommandLineArguments(Environment.GetCommandLineArgs().Skip(1).ToArray(), !AppEnvironment.IsInteractiveInstance);
        }

        private void ApplicationOnCommandLineReceived(object sender, CommandLineReceivedEventArgs e)
        {
            // Arguments that arrive through the event are always handled interactively, so they
            // never trigger Exit.
            this.HandleCommandLineArguments(e.CommandLineArguments, false);
        }

        internal void HandleCommandLineArguments(string[] commandLineArgs, bool nonInteractive)
        {
            this.HandleCommandLineArguments(commandLineArgs, nonInteractive, this.Exit);
        }

        /// <summary>
        /// exitCallback receives the final code only in non-interactive mode. Passing it in lets
        /// the console host supply its own callback instead of Exit.
        /// </summary>
        internal void HandleCommandLineArguments(string[] commandLineArgs, bool nonInteractive, ExitCallback exitCallback)
        {
            int? exitCode = null;

            if (commandLineArgs.Length == 0)
            {
                return;
            }

            Arguments arguments = new Arguments(commandLineArgs, nonInteractive, out exitCode);

            IAutosarRootComparison comparison = null;

            // Parsing failed and its messages were already submitted; in interactive mode nothing
            // else happens.
            if (exitCode != null)
            {
                if (nonInteractive)
                {
                    exitCallback((int)exitCode);
                }

                return;
            }

            if (arguments.ConsoleHost)
            {
                // The method group matches HandleArgumentsCallback, so the console host can feed
                // further command lines back through this same method.
                new AppConsoleHost(exitCallback, this.HandleCommandLineArguments).Start();
                return;
            }

            if ((arguments.LeftFile == null) && (arguments.RightFile == null))
            {
                // we haven't got anything to handle in interactive mode except the ConsoleHost option

                if (nonInteractive)
                {
                    exitCallback(1);
                }
                return;
            }

            // Conflict splitting runs before the comparison. A ConflictSplitterException ends the
            // run; other exceptions are not caught here.
            if (arguments.SplitConflicts != null)
            {
                try
                {
                    ConflictSplitter.SplitConflicts(arguments);
                }
                catch (ConflictSplitterException e)
                {
                    CommandLineMessages.ErrorWhileProcessingConflictFile(new MessageParameter(e.Message)).Submit().Display();
                    if (nonInteractive)
                    {
                        exitCallback(ExitCodes.CannotProcessConflictFile);
                    }

                    return;
                }
            }

            try
            {
                // diff
                if (arguments.MinorDifferencesName != string.Empty)
                {
                    comparison = this.comparator.CompareFiles(arguments.LeftFile, arguments.RightFile, arguments.DiffConfig, arguments.MinorDifferencesName);
                }
                else
                {
                    comparison = this.comparator.CompareFiles(arguments.LeftFile, arguments.RightFile, false);
                }

                // Equal content gives 0 unless /BinaryComparison asks for byte identity. In that
                // case identical bytes give 0, differing bytes give 100 and an unknown answer
                // (null) gives 1.
                if (comparison.Result.Equals(ComparisonResult.Equal))
                {
                    if (arguments.CheckBinaryComparison)
                    {
                        exitCode = comparison.IsBinaryIdentical switch
                        {
                            true => 0,
                            false => 100,
                            null => 1,
                        };
                    }
                    else
                    {
                        exitCode = 0;
                    }
                    // The "semantically equivalent" message is shown both when the bytes differ
                    // and when identity is unknown.
                    if (comparison.IsBinaryIdentical == true)
                    {
                        CommandLineMessages.BinaryIdentical().Submit();
                    }
                    else
                    {
                        CommandLineMessages.SemanticallyEquivalentButBinaryDifferent().Submit();
                    }
                }
                else if (comparison.IsMinorDifference)
                {
                    CommandLineMessages.OnlyMinorDiffsFound().Submit();
                    exitCode = 101;
                }
                else
                {
                    CommandLineMessages.DiffsFound().Submit();
                    exitCode = 100;
                }

                if (arguments.DiffReport != null)
                {
                    // If the report cannot be created, the code is set to 501 but the run
                    // continues with sorted saving and merging.
                    if (!comparison.CanSaveReport())
                    {
                        CommandLineMessages.CannotCreateDiffReportFile(new UrlMessageParameter(arguments.DiffReport.FullName)).Submit().Display();
                        exitCode = 501;
                    }
                    else
                    {
                        comparison.SaveReport(arguments.DiffReport);
                    }
                }

                if (arguments.SaveSorted)
                {
                    if (comparison.LeftFile != null)
                    {
                        comparison.Save(Side.Left);
                    }

                    if (comparison.RightFile != null)
                    {
                        // When both sides point to the same file, it is written only once, as the
                        // left side.
                        if (comparison.RightFile.FullName != comparison.LeftFile?.FullName)
                        {
                            comparison.Save(Side.Right);
                        }
                    }
                }
            }
            catch (LoadFileException e)
            {
                e.AppMessage.Submit().Display();
                if (nonInteractive)
                {
                    // The failing path is compared with each input's full path to pick the exit
                    // code, and an unmatched path gives the generic code. The run always stops
                    // after this catch, in interactive mode too, so no viewer opens.
                    if ((arguments.LeftFile != null) && (e.File.Equals(arguments.LeftFile.FullName)))
                    {
                        exitCallback(ExitCodes.ErrorWhileAccessingLeftFile);
                    }
                    else if ((arguments.RightFile != null) && (e.File.Equals(arguments.RightFile.FullName)))
                    {
                        exitCallback(ExitCodes.ErrorWhileAccessingRightFile);
                    }
                    else if ((arguments.DiffConfig != null) && (e.File.Equals(arguments.DiffConfig.FullName)))
                    {
                        exitCallback(ExitCodes.ErrorWhileAccessingConfigFile);
                    }
                    else
                    {
                        exitCallback(ExitCodes.SomethingWentTerriblyWrong);
                    }
                }

                return;
            }
            catch (UnknownMinorDifferencesSetNameException e)
            {
                e.AppMessage.Submit().Display();
                if (nonInteractive)
                {
                    exitCallback(ExitCodes.InvalidMinorDifferencesName);
                }

                return;
            }
            catch (SaveFileException e)
            {
                // Unlike the load errors, a save failure does not end the run: the code is
                // recorded, and merge, post-merge report and viewer still follow. The path decides
                // which output failed; anything else is treated as the diff report.
                if (arguments.SaveSorted && comparison.LeftFile != null && e.File == comparison.LeftFile.FullName)
                {
                    CommandLineMessages.CannotCreateLeftOutputFile(new UrlMessageParameter(e.File)).Submit().Display();
                    exitCode = 602;
                }
                else if (arguments.SaveSorted && comparison.RightFile != null && e.File == comparison.RightFile.FullName)
                {
                    CommandLineMessages.CannotCreateRightOutputFile(new UrlMessageParameter(e.File)).Submit().Display();
                    exitCode = 603;
                }
                else
                {
                    CommandLineMessages.CannotCreateDiffReportFile(new UrlMessageParameter(arguments.DiffReport != null ? arguments.DiffReport.FullName : string.Empty)).Submit().Display();
                    exitCode = 501;
                }
            }

            if (arguments.Rules != null)
            {
                // The merge result's code replaces any code from the diff, so with /Rules the
                // final exit code comes from the merger.
                IMergeResult mergeResult = this.merger.Merge(comparison, arguments.Rules, arguments.RuleBasedMergeSettings);
                exitCode = mergeResult.ExitCode;
            }

            if (arguments.DiffReportAfterMerge != null)
            {
                // This report is written after the merge step, from the same comparison object.
                // Both a refusal and a save failure set 505.
                if ((comparison == null) || (!comparison.CanSaveReport()))
                {
                    CommandLineMessages.CannotCreateDiffReportAfterMergeFile(new UrlMessageParameter(arguments.DiffReportAfterMerge.FullName)).Submit().Display();
                    exitCode = 505;
                }
                else
                {
                    try
                    {
                        comparison.SaveReport(arguments.DiffReportAfterMerge);
                    }
                    catch (SaveFileException)
                    {
                        CommandLineMessages.CannotCreateDiffReportAfterMergeFile(new UrlMessageParameter(arguments.DiffReportAfterMerge.FullName)).Submit().Display();
                        exitCode = 505;
                    }
                }
            }

            // Every path that reaches here has set exitCode, either from the diff result, a save
            // failure or the merge, so Value does not throw.
            if (nonInteractive)
            {
                exitCallback(exitCode.Value);
            }
            else
            {
                // Interactive runs pass the comparison and viewer settings to the viewer instead
                // of exiting, whatever the exit code.
                this.comparisonViewer.OpenSession(comparison, arguments.ComparisonViewerSettings);
            }
        }

        /// <summary>
        /// Sets the process exit code before quitting so the process reports it when it ends.
        /// Quitting discards unsaved changes, and the quit result text is ignored.
        /// </summary>
        private void Exit(int exitCode)
        {
            Environment.ExitCode = exitCode;
            this.Application.Quit(SaveBehavior.NoSave, out string quitResult);
        }
    }
}

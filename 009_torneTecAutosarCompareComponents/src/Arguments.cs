/*
 * Turns the command-line words into typed settings for one comparison run. The first two words
 * that do not start with "/" become the left and right input files, and each later "/Name" or
 * "/Name=value" option fills a property or one of the two settings objects that are handed on to
 * the merger and the viewer. Every path goes through GetFile, which validates it and, on failure,
 * submits a message and records an exit code in the shared exitCode field. Parsing stops once a
 * code is recorded: this is checked after both input files and after each option. The constructor
 * then hands that code back through its out parameter, which stays null when nothing failed.
 */
using System;
using System.IO;
using System.Linq;
using torneTec.AutosarCompare.Components.CommandLine.Messages;
using torneTec.AutosarCompare.Core;
using torneTec.AutosarCompare.Components.ComparisonViewer;
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.CommandLine
{
    /// <summary>
    /// Built once per command line. Every property is set only while the constructor runs, except
    /// LeftFile and RightFile, whose setters are internal.
    /// </summary>
    internal class Arguments
    {
        /// <summary>
        /// Tells GetFile which message and exit code to use, and whether a missing file is an
        /// error. The inputs Left, Right, Config and Rules must exist; the output kinds need not.
        /// </summary>
        enum FileKindEnum
        {
            Left,
            Right,
            LeftAs,
            RightAs,
            Config,
            Rules,
            DiffReport,
            MergeReport,
            DiffReportAfterMerge,
        }

        /// <summary>
        /// Shared by ParseArguments and GetFile. Each failure overwrites it, so when both input
        /// paths fail, the right file's code (301 or 303) is the one returned.
        /// </summary>
        private int? exitCode = null;

        internal FileInfo LeftFile { get; set; }
        internal FileInfo RightFile { get; set; }

        internal bool SaveLeftFile { get; private set; }
        internal bool SaveRightFile { get; private set; }

        internal FileInfo SaveLeftFileAs { get; private set; }
        internal FileInfo SaveRightFileAs { get; private set; }

        internal FileInfo DiffConfig { get; private set; }

        internal FileInfo DiffReport { get; private set; }
        internal FileInfo MergeReport { get; private set; }
        internal FileInfo DiffReportAfterMerge { get; private set; }

        internal FileInfo Rules { get; private set; }

        internal bool MergeDebugMode { get; private set; }

        internal string DefaultSelectedSide { get; private set; }

        /// <summary>
        /// Defaults to the empty string, which the caller reads as "no name given". Passing
        /// "/MinorDifferencesName=" with nothing after the equals sign therefore has the same
        /// effect as leaving the option out.
        /// </summary>
        internal string MinorDifferencesName { get; private set; } = string.Empty;

        internal string SplitConflicts { get; private set; }

        internal bool SaveSorted { get; private set; }

        internal bool ConsoleHost { get; private set; }

        internal bool CheckBinaryComparison { get; private set; }

        /// <summary>
        /// Filled directly by the merge-related options so the merger receives a single object.
        /// /SaveLeftFile, /SaveRightFile, the save-as paths, /DebugMode and /MergeReport write here
        /// as well as to their own properties.
        /// </summary>
        internal RuleBasedMerger.Settings RuleBasedMergeSettings = new RuleBasedMerger.Settings();
        /// <summary>
        /// Collects titles, read-only flags and hint switches for the viewer session that is opened
        /// in interactive mode.
        /// </summary>
        internal ComparisonViewer.Settings ComparisonViewerSettings = new ComparisonViewer.Settings();

        /// <summary>
        /// All parsing happens here. exitCode comes back null unless some check recorded a code;
        /// unknown options on their own never set one.
        /// </summary>
        public Arguments(string[] commandLineArgs, bool nonInteractive, out int? exitCode)
        {
            ParseArguments(commandLineArgs, nonInteractive);
            exitCode = this.exitCode;
        }

        private void ParseArguments(string[] args, bool nonInteractive)
        {
            // With no words at all, every property keeps its default and the exit code stays null.
            if (args.Length == 0)
            {
                return;
            }
            // /ConsoleHost anywhere in the list overrides everything else, and no file or option
            // is examined.
            if (args.Contains("/ConsoleHost"))
            {
                ConsoleHost = true;
                return;
            }

            // Collects the leading positional words: the first becomes the left file, the second
            // the right file, and scanning stops at the first word that starts with "/". For
            // ["a.arxml", "b.arxml", "/Rules=r.xrs"], left is 0, right is 1 and i ends at 2, the
            // first option. The extra i++ after the right file moves past it so the option loop
            // does not see it again; any further plain word reaches the option loop and is
            // reported as unknown.
            int leftFileArg = -1, rightFileArg = -1;
            int i = 0;
            for (; i < args.Length; i++)
            {
                if (args[i].StartsWith("/"))
                {
                    break;
                }
                else
                {
                    if (leftFileArg == -1)
                    {
                        leftFileArg = i;
                    }
                    else
                    {
                        rightFileArg = i;
                        i++;
                        break;
                    }
                }
            }

            if (leftFileArg != -1)
            {
                // A blank positional word still fills the left or right slot, but that file stays
                // null.
                if (!string.IsNullOrWhiteSpace(args[leftFileArg]))
                {
                    LeftFile = GetFile(args[leftFileArg], FileKindEnum.Left);
                }
            }
            if (rightFileArg != -1)
            {
                if (!string.IsNullOrWhiteSpace(args[rightFileArg]))
                {
                    RightFile = GetFile(args[rightFileArg], FileKindEnum.Right);
                }
            }

            // Stops if either input path was invalid or missing. The test runs only after both
            // paths have been resolved.
            if (exitCode != null)
            {
                return;
            }
            // A non-interactive run cannot do anything without both files, so it fails here with
            // code 2.
            if (nonInteractive)
            {
                if ((LeftFile == null) || (RightFile == null))
                {
                    CommandLineMessages.NotEnoughArgumentsForConsole().Submit();
                    exitCode = 2;
                    return;
                }
            }
            // In interactive mode with no files there is nothing for the options to apply to, so
            // they are not parsed. With only one file, parsing continues.
            if ((LeftFile == null) && (RightFile == null))
            {
                return;
            }

            string arg;
            // Set by the report and rules options, which need both inputs. Once set it stays set
            // for later iterations, but the files no longer change, so the check fires at the
            // option that set it.
            string optionNeedsFiles = null;
            while (i < args.Length)
            {
                arg = args[i];

                if (arg.StartsWith("/LeftTitle="))
                {
                    // Options that take a value keep everything after the first "=", so
                    // "/LeftTitle=a=b" sets the title to "a=b".
                    ComparisonViewerSettings.LeftTitle = arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1);
                }
                else if (arg.StartsWith("/RightTitle="))
                {
                    ComparisonViewerSettings.RightTitle = arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1);
                }
                else if (arg == "/LeftFileReadOnly")
                {
                    ComparisonViewerSettings.LeftFileReadOnly = true;
                }
                else if (arg == "/RightFileReadOnly")
                {
                    ComparisonViewerSettings.RightFileReadOnly = true;
                }
                else if (arg.StartsWith("/MinorDifferencesName="))
                {
                    MinorDifferencesName = arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1);
                }
                else if (arg.StartsWith("/DiffConfig="))
                {
                    DiffConfig = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.Config);
                }
                else if (arg.StartsWith("/DiffReport="))
                {
                    DiffReport = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.DiffReport);
                    optionNeedsFiles = "/DiffReport";
                }
                else if (arg.StartsWith("/MergeReport="))
                {
                    MergeReport = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.MergeReport);
                    RuleBasedMergeSettings.ReportFile = MergeReport;
                    optionNeedsFiles = "/MergeReport";
                }
                else if (arg.StartsWith("/DiffReportAfterMerge="))
                {
                    DiffReportAfterMerge = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.DiffReportAfterMerge);
                    optionNeedsFiles = "/DiffReportAfterMerge";
                }
                else if (arg.StartsWith("/DefaultSelectedSide="))
                {
                    DefaultSelectedSide = arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1);
                    // Matching ignores case: "Left", "LEFT" and "left" all map to Side.Left. Any
                    // other value stops parsing with code 202.
                    switch (DefaultSelectedSide.ToLowerInvariant())
                    {
                        case "left":
                            RuleBasedMergeSettings.DefaultSelectedSide = Comparator.Side.Left;
                            break;
                        case "right":
                            RuleBasedMergeSettings.DefaultSelectedSide = Comparator.Side.Right;
                            break;
                        default:
                            RuleBasedMergeSettings.DefaultSelectedSide = null;
                            CommandLineMessages.InvalidDefaultSelectedSide(new MessageParameter(DefaultSelectedSide)).Submit();
                            exitCode = 202;
                            return;
                    }
                }
                else if (arg == "/SaveLeftFile")
                {
                    SaveLeftFile = RuleBasedMergeSettings.SaveLeftFile = true;
                }
                else if (arg == "/SaveRightFile")
                {
                    SaveRightFile = RuleBasedMergeSettings.SaveRightFile = true;
                }
                else if (arg.StartsWith("/SaveLeftFileAs="))
                {
                    SaveLeftFileAs = RuleBasedMergeSettings.SaveLeftFileAs = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.LeftAs);
                }
                else if (arg.StartsWith("/SaveRightFileAs="))
                {
                    SaveRightFileAs = RuleBasedMergeSettings.SaveRightFileAs = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.RightAs);
                }
                else if (arg.StartsWith("/Rules="))
                {
                    Rules = GetFile(arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1), FileKindEnum.Rules);
                    optionNeedsFiles = "/Rules";
                }
                else if (arg == "/DebugMode")
                {
                    MergeDebugMode = RuleBasedMergeSettings.DebugMode = true;
                }
                else if (arg.StartsWith("/SplitConflicts="))
                {
                    SplitConflicts = arg.Substring(arg.IndexOf("=", StringComparison.Ordinal) + 1);
                }
                else if (arg == "/SaveSorted")
                {
                    SaveSorted = true;
                }
                else if (arg == "/NoFileDeletedHint")
                {
                    ComparisonViewerSettings.NoFileDeletedHint = true;
                }
                else if (arg == "/NoFileChangedHint")
                {
                    ComparisonViewerSettings.NoFileChangedHint = true;
                }
                else if (arg == "/BinaryComparison")
                {
                    CheckBinaryComparison = true;
                }
                else if (InstanceKind.IsNonInteractiveMarker(arg) || arg == "/NoConsoleHost")
                {
                    // handled earlier, so just ignore here
                }
                else
                {
                    // An unknown word only submits a message; parsing goes on and no exit code is
                    // set.
                    CommandLineMessages.UnknownArgument(new MessageParameter(arg)).Submit();
                }

                // This check runs before the exit-code test below. A missing input file therefore
                // reports 2 even when GetFile has just recorded a path error for this option's own
                // value.
                if (optionNeedsFiles != null)
                {
                    if ((LeftFile == null) || (RightFile == null))
                    {
                        CommandLineMessages.NotEnoughArgumentsForOption(new MessageParameter(optionNeedsFiles)).Submit();
                        exitCode = 2;
                        return;
                    }
                }

                if (exitCode != null)
                {
                    return;
                }
                i++;
            }
        }

        /// <summary>
        /// Returns a FileInfo for the path, or null when validation or construction throws. Errors
        /// never propagate: each becomes a submitted message and an exitCode value grouped by kind,
        /// 3xx for the left and right inputs, 4xx for the config, 5xx for reports, 6xx for save-as
        /// targets and 7xx for rules.
        /// </summary>
        private FileInfo GetFile(string filePath, FileKindEnum fileKind)
        {
            FileInfo fileInfo = null;
            try
            {
                FileHelper.ValidatePath(filePath);
                fileInfo = new FileInfo(filePath);
            }
            catch (Exception)
            {
                // Any exception from validation or from the FileInfo constructor ends up here. The
                // kind picks the message and code; for example, an unusable left path gives 300
                // and an unusable rules path gives 700.
                switch (fileKind)
                {
                    case FileKindEnum.Left:
                        CommandLineMessages.ErrorWhileAccessingLeftFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 300;
                        break;
                    case FileKindEnum.Right:
                        CommandLineMessages.ErrorWhileAccessingRightFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 301;
                        break;
                    case FileKindEnum.Config:
                        CommandLineMessages.ErrorWhileAccessingConfigFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 400;
                        break;
                    case FileKindEnum.Rules:
                        CommandLineMessages.ErrorWhileAccessingRulesFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 700;
                        break;
                    case FileKindEnum.LeftAs:
                        CommandLineMessages.CannotCreateLeftOutputFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 600;
                        break;
                    case FileKindEnum.RightAs:
                        CommandLineMessages.CannotCreateRightOutputFile(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 601;
                        break;
                    case FileKindEnum.DiffReport:
                        CommandLineMessages.DiffReportFilePathNotValid(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 500;
                        break;
                    case FileKindEnum.MergeReport:
                        CommandLineMessages.MergeReportFilePathNotValid(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 502;
                        break;
                    case FileKindEnum.DiffReportAfterMerge:
                        CommandLineMessages.DiffReportAfterMergeFilePathNotValid(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 504;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(fileKind), fileKind, null);
                }
            }
            // A valid path that does not exist is an error only for files that must be read.
            if ((fileInfo != null) && (!fileInfo.Exists))
            {
                switch (fileKind)
                {
                    case FileKindEnum.LeftAs:
                    case FileKindEnum.RightAs:
                    case FileKindEnum.DiffReport:
                    case FileKindEnum.MergeReport:
                    case FileKindEnum.DiffReportAfterMerge:
                        // the file (or at least the directory they are going to be saved in) don't have to exist yet
                        break;
                    case FileKindEnum.Left:
                        CommandLineMessages.LeftFileNotFound(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 302;
                        break;
                    case FileKindEnum.Right:
                        CommandLineMessages.RightFileNotFound(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 303;
                        break;
                    case FileKindEnum.Config:
                        CommandLineMessages.ConfigFileNotFound(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 401;
                        break;
                    case FileKindEnum.Rules:
                        CommandLineMessages.RulesFileNotFound(new UrlMessageParameter(filePath)).Submit();
                        exitCode = 701;
                        break;
                    default:
                        throw new ArgumentOutOfRangeException(nameof(fileKind), fileKind, null);
                }
            }
            // A rules file must have exactly the extension ".xrs". The comparison is
            // case-sensitive, so "rules.XRS" gets 702, and unlike the other failures no message is
            // submitted.
            if ((fileInfo != null) && (fileInfo.Exists) && (fileKind == FileKindEnum.Rules))
            {
                string extension = fileInfo.Extension;
                if (extension != ".xrs")
                {
                    exitCode = 702;
                }
            }
            // A non-null result can still come with a recorded code (missing file or wrong
            // extension), which is why ParseArguments checks exitCode rather than the returned
            // value.
            return fileInfo;
        }
    }
}

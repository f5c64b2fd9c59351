/*
 * Builds the command-line messages. Every method returns a new AppMessage with the same first two
 * numbers, 90 and 100, and the source "CommandLine", plus a severity and a display format. The
 * third number runs from 1 to 34 and differs between methods, so it is what tells the messages
 * apart. Messages that carry data are built in two steps: a private Create method makes the bare
 * message, and an internal method adds the parameters. Callers can therefore only obtain such a
 * message with its parameters already filled in.
 */
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.CommandLine.Messages
{
    internal class CommandLineMessages
    {
        /// <summary>
        /// Numbers 1 to 4 are parameterless informational messages. They are the only ones in this
        /// class using the LOG format; all others use POPUP.
        /// </summary>
        internal static AppMessage BinaryIdentical()
        {
            return new AppMessage(90, 100, 1, "CommandLine", Severity.INFORMATION, DialogFormat.LOG);
        }

        internal static AppMessage DiffsFound()
        {
            // Same severity and format as numbers 1, 3 and 4, so only the third number, 2,
            // distinguishes it from them.
            return new AppMessage(90, 100, 2, "CommandLine", Severity.INFORMATION, DialogFormat.LOG);
        }

        internal static AppMessage OnlyMinorDiffsFound()
        {
            return new AppMessage(90, 100, 3, "CommandLine", Severity.INFORMATION, DialogFormat.LOG);
        }

        internal static AppMessage MergeFinishedSuccessfully()
        {
            return new AppMessage(90, 100, 4, "CommandLine", Severity.INFORMATION, DialogFormat.LOG);
        }

        /// <summary>
        /// Number 5 is the first ERROR message. Unlike 1 to 4, it is shown as a popup, and it takes
        /// no parameters.
        /// </summary>
        internal static AppMessage MergeFailed()
        {
            return new AppMessage(90, 100, 5, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Kept private so callers go through ErrorWhileAccessingLeftFile, which guarantees the
        /// file parameter is present.
        /// </summary>
        private static AppMessage CreateErrorWhileAccessingLeftFile()
        {
            return new AppMessage(90, 100, 6, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }
        /// <summary>
        /// The file becomes the only entry in the new message's Parameters. The message is built
        /// fresh on each call, so adding to it never touches another caller's message.
        /// </summary>
        internal static AppMessage ErrorWhileAccessingLeftFile(UrlMessageParameter file)
        {
            AppMessage message = CreateErrorWhileAccessingLeftFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateErrorWhileAccessingRightFile()
        {
            return new AppMessage(90, 100, 7, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Left and right messages pair up as 6/7, 8/9 and 10/11, with the left side always even
        /// and the right side odd.
        /// </summary>
        internal static AppMessage ErrorWhileAccessingRightFile(UrlMessageParameter file)
        {
            AppMessage message = CreateErrorWhileAccessingRightFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateLeftFileNotFound()
        {
            return new AppMessage(90, 100, 8, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage LeftFileNotFound(UrlMessageParameter file)
        {
            AppMessage message = CreateLeftFileNotFound();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateRightFileNotFound()
        {
            return new AppMessage(90, 100, 9, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage RightFileNotFound(UrlMessageParameter file)
        {
            AppMessage message = CreateRightFileNotFound();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotReadLeftFile()
        {
            return new AppMessage(90, 100, 10, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Like its neighbours, this adds exactly one UrlMessageParameter to a freshly created
        /// message.
        /// </summary>
        internal static AppMessage CannotReadLeftFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotReadLeftFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotReadRightFile()
        {
            return new AppMessage(90, 100, 11, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotReadRightFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotReadRightFile();
            message.Parameters.Add(file);
            return message;
        }

        /// <summary>
        /// Numbers 12 to 14 repeat the accessing, not-found and cannot-read trio for the config
        /// file, each taking one file parameter.
        /// </summary>
        private static AppMessage CreateErrorWhileAccessingConfigFile()
        {
            return new AppMessage(90, 100, 12, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage ErrorWhileAccessingConfigFile(UrlMessageParameter file)
        {
            AppMessage message = CreateErrorWhileAccessingConfigFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateConfigFileNotFound()
        {
            return new AppMessage(90, 100, 13, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage ConfigFileNotFound(UrlMessageParameter file)
        {
            AppMessage message = CreateConfigFileNotFound();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotReadConfigFile()
        {
            return new AppMessage(90, 100, 14, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotReadConfigFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotReadConfigFile();
            message.Parameters.Add(file);
            return message;
        }

        /// <summary>
        /// Numbers 15 to 20 alternate a path-not-valid message with a cannot-create message for
        /// three kinds of report file. Each takes the file as its single parameter.
        /// </summary>
        private static AppMessage CreateDiffReportFilePathNotValid()
        {
            return new AppMessage(90, 100, 15, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage DiffReportFilePathNotValid(UrlMessageParameter file)
        {
            AppMessage message = CreateDiffReportFilePathNotValid();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotCreateDiffReportFile()
        {
            return new AppMessage(90, 100, 16, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotCreateDiffReportFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotCreateDiffReportFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateMergeReportFilePathNotValid()
        {
            return new AppMessage(90, 100, 17, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage MergeReportFilePathNotValid(UrlMessageParameter file)
        {
            AppMessage message = CreateMergeReportFilePathNotValid();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotCreateMergeReportFile()
        {
            return new AppMessage(90, 100, 18, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotCreateMergeReportFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotCreateMergeReportFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateDiffReportAfterMergeFilePathNotValid()
        {
            return new AppMessage(90, 100, 19, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage DiffReportAfterMergeFilePathNotValid(UrlMessageParameter file)
        {
            AppMessage message = CreateDiffReportAfterMergeFilePathNotValid();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotCreateDiffReportAfterMergeFile()
        {
            return new AppMessage(90, 100, 20, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotCreateDiffReportAfterMergeFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotCreateDiffReportAfterMergeFile();
            message.Parameters.Add(file);
            return message;
        }

        /// <summary>
        /// Number 21 is one shared output-path message. Creation failures are split into left (22)
        /// and right (28), and 28 is not numbered next to 22.
        /// </summary>
        private static AppMessage CreateOutputFilePathNotValid()
        {
            return new AppMessage(90, 100, 21, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage OutputFilePathNotValid(UrlMessageParameter file)
        {
            AppMessage message = CreateOutputFilePathNotValid();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotCreateLeftOutputFile()
        {
            return new AppMessage(90, 100, 22, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotCreateLeftOutputFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotCreateLeftOutputFile();
            message.Parameters.Add(file);
            return message;
        }

        /// <summary>
        /// Numbers 23 to 25 cover the rules file in the same order as the config file: accessing,
        /// not found, cannot read.
        /// </summary>
        private static AppMessage CreateErrorWhileAccessingRulesFile()
        {
            return new AppMessage(90, 100, 23, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage ErrorWhileAccessingRulesFile(UrlMessageParameter file)
        {
            AppMessage message = CreateErrorWhileAccessingRulesFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateRulesFileNotFound()
        {
            return new AppMessage(90, 100, 24, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage RulesFileNotFound(UrlMessageParameter file)
        {
            AppMessage message = CreateRulesFileNotFound();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateCannotReadRulesFile()
        {
            return new AppMessage(90, 100, 25, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotReadRulesFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotReadRulesFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateNotEnoughArgumentsForOption()
        {
            return new AppMessage(90, 100, 26, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Takes a plain MessageParameter rather than a UrlMessageParameter; the value added is the
        /// argument name.
        /// </summary>
        internal static AppMessage NotEnoughArgumentsForOption(MessageParameter argumentName)
        {
            AppMessage message = CreateNotEnoughArgumentsForOption();
            message.Parameters.Add(argumentName);
            return message;
        }


        /// <summary>
        /// Number 27 is the only WARNING in this class; every other message is INFORMATION or
        /// ERROR.
        /// </summary>
        private static AppMessage CreateUnknownArgument()
        {
            return new AppMessage(90, 100, 27, "CommandLine", Severity.WARNING, DialogFormat.POPUP);
        }

        internal static AppMessage UnknownArgument(MessageParameter arg)
        {
            AppMessage message = CreateUnknownArgument();
            message.Parameters.Add(arg);
            return message;
        }

        private static AppMessage CreateCannotCreateRightOutputFile()
        {
            return new AppMessage(90, 100, 28, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        internal static AppMessage CannotCreateRightOutputFile(UrlMessageParameter file)
        {
            AppMessage message = CreateCannotCreateRightOutputFile();
            message.Parameters.Add(file);
            return message;
        }

        private static AppMessage CreateInvalidDefaultSelectedSide()
        {
            return new AppMessage(90, 100, 29, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Number 29 carries the offending side as its single plain parameter.
        /// </summary>
        internal static AppMessage InvalidDefaultSelectedSide(MessageParameter side)
        {
            AppMessage message = CreateInvalidDefaultSelectedSide();
            message.Parameters.Add(side);
            return message;
        }


        /// <summary>
        /// Number 30 is informational yet shown as a popup, unlike the logged informational
        /// messages 1 to 4.
        /// </summary>
        private static AppMessage CreateAppLaunched()
        {
            return new AppMessage(90, 100, 30, "CommandLine", Severity.INFORMATION, DialogFormat.POPUP);
        }

        /// <summary>
        /// Product version is added first and application version second. Their position in
        /// Parameters is all that separates them, so swapping the Add calls swaps the values.
        /// </summary>
        internal static AppMessage AppLaunched(MessageParameter productVersion, MessageParameter applicationVersion)
        {
            AppMessage message = CreateAppLaunched();
            message.Parameters.Add(productVersion);
            message.Parameters.Add(applicationVersion);
            return message;
        }

        /// <summary>
        /// Number 31 has no parameters, so it is built directly without a private Create step.
        /// </summary>
        internal static AppMessage NotEnoughArgumentsForConsole()
        {
            return new AppMessage(90, 100, 31, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        private static AppMessage CreateErrorWhileProcessingConflictFile()
        {
            return new AppMessage(90, 100, 32, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Number 32 takes the reason as its single parameter.
        /// </summary>
        internal static AppMessage ErrorWhileProcessingConflictFile(MessageParameter reason)
        {
            AppMessage message = CreateErrorWhileProcessingConflictFile();
            message.Parameters.Add(reason);
            return message;
        }


        private static AppMessage CreateConsoleHostError()
        {
            return new AppMessage(90, 100, 33, "CommandLine", Severity.ERROR, DialogFormat.POPUP);
        }

        /// <summary>
        /// Adds the point and then the shutdown flag, so Parameters holds two entries in that
        /// order.
        /// </summary>
        internal static AppMessage ConsoleHostError(MessageParameter point, MessageParameter shutdownFlag)
        {
            AppMessage message = CreateConsoleHostError();
            message.Parameters.Add(point);
            message.Parameters.Add(shutdownFlag);
            return message;
        }

        /// <summary>
        /// Number 34 is the highest third number in use, so 35 is the next free one. Like 30, it is
        /// informational but shown as a popup.
        /// </summary>
        internal static AppMessage SemanticallyEquivalentButBinaryDifferent()
        {
            return new AppMessage(90, 100, 34, "CommandLine", Severity.INFORMATION, DialogFormat.POPUP);
        }
        }
}

/*
 * Parses the process arguments once, in the constructor, into a set of frame flags. An argument is
 * recognised only if it begins with '/' or '-' and its name matches a known flag
 * case-insensitively; unrecognised or malformed arguments are ignored. The flags then feed two
 * derived answers: whether the process was started for automation or registration, and whether the
 * main window should start hidden.
 */
namespace torneTec.Common.Windows.Frame.Utilities
{
    internal class CommandLine : ICommandLine
    {
        #region Argument flags

        private const string EmbeddingFlag = "Embedding";
        private const string AutomationFlag = "Automation";
        private const string RegServerFlag = "RegServer";
        private const string UnregServerFlag = "UnregServer";
        private const string AcceptDisclaimerFlag = "AcceptDisclaimer";
        private const string StartHiddenFlag = "StartHidden";

        #endregion

        internal CommandLine(string[] args)
        {
            Guard.NotNull(args, nameof(args));

            this.Args = args;

            // Flags accumulate with bitwise OR, so a repeated switch just sets the same bit again.
            CommandLineArguments frameArgs = 0;
            foreach (string arg in args)
            {
                // Null entries and single characters such as "-" are skipped before the prefix
                // check.
                if (arg != null && arg.Length > 1)
                {
                    if (arg[0] == '/' || arg[0] == '-')
                    {
                        if (CommandLine.IsFlag(arg, CommandLine.EmbeddingFlag))
                        {
                            frameArgs |= CommandLineArguments.Embedding;
                        }
                        else if (CommandLine.IsFlag(arg, CommandLine.AutomationFlag))
                        {
                            frameArgs |= CommandLineArguments.Embedding;
                        }
                        else if (CommandLine.IsFlag(arg, CommandLine.RegServerFlag))
                        {
                            frameArgs |= CommandLineArguments.RegServer;
                        }
                        else
                        {
                            if (CommandLine.IsFlag(arg, CommandLine.UnregServerFlag))
                            {
                                frameArgs |= CommandLineArguments.UnregServer;
                            }

                            if (CommandLine.IsFlag(arg, CommandLine.AcceptDisclaimerFlag))
                            {
                                frameArgs |= CommandLineArguments.AcceptDisclaimer;
                            }

                            if (CommandLine.IsFlag(arg, CommandLine.StartHiddenFlag))
                            {
                                frameArgs |= CommandLineArguments.StartHidden;
                            }
                        }
                    }
                }
            }

            this.FrameArguments = frameArgs;
            // Embedding, RegServer or UnregServer counts as an automation start. HasHidingFlag
            // then adds StartHidden, so every automation start is also a hidden start.
            this.HasAutomationFlag = this.IsSet(CommandLineArguments.Embedding) ||
                                     this.IsSet(CommandLineArguments.RegServer) ||
                                     this.IsSet(CommandLineArguments.UnregServer);
            this.HasHidingFlag = this.HasAutomationFlag || this.IsSet(CommandLineArguments.StartHidden);
        }

        public string[] Args { get; }
        internal bool HasHidingFlag { get; }
        internal bool HasAutomationFlag { get; }
        private CommandLineArguments FrameArguments { get; }

        public bool IsSet(CommandLineArguments frameArgument)
        {
            // True if any bit of the given value is set, so passing several flags combined asks
            // whether at least one of them is present.
            return (this.FrameArguments & frameArgument) != 0;
        }

        private static bool IsFlag(string arg, string flag)
        {
            // The length check demands an exact name after the one-character prefix. For example,
            // "-regserver" has length 10 = 9 + 1 and matches "RegServer" ignoring case, while
            // "-RegServerX" fails on length.
            return arg.Length == flag.Length + 1 && string.Compare(arg, 1, flag, 0, flag.Length, System.StringComparison.InvariantCultureIgnoreCase) == 0;
        }
    }
}

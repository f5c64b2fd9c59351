namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    /// <summary>
    /// <para>Command line arguments are used to control the behavior of the help installer.</para>
    /// <para>The constants are used in a UI application to generate arguments and in HelpAbsLayer to parse them.</para>
    /// </summary>
    /// <remarks>Changes must be syncronized in UI and HelpAbsLayer.</remarks>
    public class Arguments
    {
        /// <summary>
        /// Bounds for how many arguments the installer accepts.
        /// </summary>
        public const int MinCountArguments = 1;

        public const int MaxCountArguments = 6;

        /// <summary>
        /// The prefix character written in front of a command line argument.
        /// </summary>
        public const string StartCharacter = "--";

        /// <summary>
        /// The delimiter used between command line argument and assigned value.
        /// </summary>
        public const string ArgumentValueDelimiter = " ";

        /// <summary>
        /// The character enclosing a command line argument value.
        /// </summary>
        public const string ValueEncloseCharacter = "\"";

        /// <summary>
        /// The command line argument to indicate the action to use.<para>Possible values: install | uninstall | repair</para>
        /// </summary>
        public const string ActionType = "action";

        /// <summary>
        /// The command line argument <see cref="ActionType"/> value to indicate install action.
        /// </summary>
        public const string SubActionInstall = "install";

        /// <summary>
        /// The command line argument <see cref="ActionType"/> value to indicate uninstall action.
        /// </summary>
        public const string SubActionUninstall = "uninstall";

        /// <summary>
        /// The command line argument <see cref="ActionType"/> value to indicate repair action.
        /// </summary>
        public const string SubActionRepair = "repair";

        /// <summary>
        /// Value of ActionType selecting Action.FinalDelete.
        /// </summary>
        public const string SubActionFinalDelete = "finaldelete";

        /// <summary>
        /// The command line argument to indicate the mode to use.<para>Possible values: async | sync</para>
        /// </summary>
        public const string ModeType = "mode";

        /// <summary>
        /// The command line argument to indicate the mode is unknown.<para>Possible value: unknown</para>
        /// </summary>
        public const string SubModeUnknown = "unknown";

        /// <summary>
        /// The command line argument <see cref="ModeType"/> value to indicate synchronous execution.
        /// </summary>
        public const string SubModeSync = "sync";

        /// <summary>
        /// The command line argument <see cref="ModeType"/> value to indicate asynchronous execution.
        /// </summary>
        public const string SubModeAsync = "async";

        /// <summary>
        /// The command line argument to indicate that the <see cref="HelpInstallerHandler"/> auto start mode should be enabled.
        /// </summary>
        public const string EnableAutostart = "enableautostart";

        /// <summary>
        /// The command line argument to indicate that the <see cref="HelpInstallerHandler"/> auto start mode should be disabled.
        /// </summary>
        public const string DisableAutostart = "disableautostart";

        /// <summary>
        /// The command line argument to indicate that the <see cref="HelpInstallerHandler"/> has been auto started.
        /// </summary>
        public const string Autostart = "autostart";

        /// <summary>
        /// The command line argument to use to provide the path to the helpset.
        /// </summary>
        public const string HelpSetPath = "helpsetpath";

        /// <summary>
        /// Same text as HelpSetPath; all three names refer to one option.
        /// </summary>
        public const string HelpFilepath = "helpsetpath";

        public const string Filepath = "helpsetpath";

        public const string OverwriteHelpSet = "overwritehelpset";

        /// <summary>
        /// The command line argument to use to set the path to the logfile.
        /// </summary>
        public const string LogFile = "logfile";

        /// <summary>
        /// The command line argument to use to enable silent operation.
        /// </summary>
        public const string Quiet = "quiet";

        /// <summary>
        /// Flag argument that asks for the Cobrili progress dialog.
        /// </summary>
        public const string CobriliProgressDialogShown = "cobriliprogressdialogshown";

        public const string CobriliLogfile = "cobrililogfile";

        /// <summary>
        /// Same text as CobriliLogfile.
        /// </summary>
        public const string CobriliLogFilepath = "cobrililogfile";

        /// <summary>
        /// Takes a value; HelpInstallerOptions stores it as a string.
        /// </summary>
        public const string EnableDefaultLogDir = "enabledefaultlogdir";

        public const string DisableDefaultLogDir = "disabledefaultlogdir";

        /// <summary>
        /// Value arguments for file type, release, language, external id, timeout in seconds and
        /// job id.
        /// </summary>
        public const string FileType = "filetype";

        public const string Release = "release";

        public const string Language = "language";

        public const string ExternalId = "externalid";

        public const string Timeout = "timeout";

        public const string JobId = "jobid";

        /// <summary>
        /// The <see cref="Action"/> types the help installer supports.
        /// </summary>
        public enum Action
        {
            /// <summary>
            /// The install action.
            /// </summary>
            Install,

            /// <summary>
            /// The repair action.
            /// </summary>
            Repair,

            /// <summary>
            /// The uninstall action
            /// </summary>
            Uninstall,

            /// <summary>
            /// Final delete action; HelpInstallerOptions reports no file type for it whatever the
            /// help path is.
            /// </summary>
            FinalDelete,

            /// <summary>
            /// Install that the help installer handler (075) runs like Install.
            /// </summary>
            ForceInstall
        }

        /// <summary>
        /// File types derived from the help file extension in HelpInstallerOptions.FileTypeEnum.
        /// </summary>
        public enum FileTypes
        {
            /// <summary>
            /// None means no help file was given or the action is FinalDelete; Unknown means an
            /// unrecognized extension.
            /// </summary>
            None,

            Unknown,

            MasterHelpset,

            Helpset,

            Pdf,

            Chm
        }

        /// <summary>
        /// The modes the help installer supports.
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Unknown mode.
            /// </summary>
            Unknown,

            /// <summary>
            /// Synchronous mode.
            /// </summary>
            Sync,

            /// <summary>
            /// Asynchronous mode.
            /// </summary>
            Async,

            // Modes that the help installer's ModeArgument (074) resolves.
            none,

            manual,

            handler
        }
    }
}

/*
 * Declares the HelpInstaller command-line vocabulary: action and mode values, flag and option
 * names, and the syntax pieces. An option is written as StartCharacter plus its name, then a
 * space, then a value that may be wrapped in double quotes, e.g. --helpsetpath "C:\h\a.cobz" or
 * --timeout "10". Flags such as quiet and overwritehelpset take no value.
 */
namespace torneTec.Help.SessionManagerPlugin.HelpInstaller
{
    public class Arguments
    {
        /// <summary>
        /// Members take the values 0 to 3 in declared order, so reordering them changes their
        /// numeric values.
        /// </summary>
        public enum Action
        {
           Install,
           Repair,
           Uninstall,
           FinalDelete
        }

        public enum Mode
        {
            Unknown,
            Sync,
            Async
        }

        public const int MinCountArguments = 1;
        public const int MaxCountArguments = 6;
        public const string StartCharacter = "--";
        public const string ArgumentValueDelimiter = " ";
        public const string ValueEncloseCharacter = "\"";

        /// <summary>
        /// Its value is one of the SubAction strings; EncryptionEventHandler sends install or
        /// uninstall.
        /// </summary>
        public const string ActionType = "action";
        public const string SubActionInstall = "install";
        public const string SubActionUninstall = "uninstall";
        public const string SubActionRepair = "repair";
        public const string SubActionFinalDelete = "finaldelete";

        public const string ModeType = "mode";
        public const string SubModeUnknown = "unknown";
        public const string SubModeSync = "sync";
        public const string SubModeAsync = "async";

        /// <summary>
        /// Enable and disable forms come in pairs, both for autostart and for the default log
        /// directory.
        /// </summary>
        public const string EnableAutoStart = "enableautostart";
        public const string DisableAutoStart = "disableautostart";
        public const string AutoStart = "autostart";

        public const string HelpSetPath = "helpsetpath";
        public const string OverwriteHelpSet = "overwritehelpset";

        public const string LogFile = "logfile";
        public const string Quiet = "quiet";

        public const string CobriliProgressDialogShown = "cobriliprogressdialogshown";
        public const string CobriliLogfile = "cobrililogfile";

        public const string EnableDefaultLogDir = "enabledefaultlogdir";
        public const string DisableDefaultLogDir = "disabledefaultlogdir";

        public const string FileType = "filetype";

        public const string Release = "release";
        public const string Language = "language";
        public const string ExternalId = "externalid";

        public const string Timeout = "timeout";
    }
}

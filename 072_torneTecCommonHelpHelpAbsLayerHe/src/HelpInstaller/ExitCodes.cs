/*
 * Defines the integer process exit codes of the help installer: zero is success, one is an
 * unspecified error, and two through thirteen each name the stage that failed, from missing or
 * miscounted arguments through parsing, option handling, initialization, execution and path setup.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller
{
    public class ExitCodes
    {

        public const int Success = 0;

        public const int ErrorUnknown = 1;

        public const int ErrorNoCommandLineArgumentsProvided = 2;

        public const int ErrorWrongNumberOfCommandLineArgumentsProvided = 3;

        public const int ErrorParsingCommandLineArguments = 4;

        public const int ErrorProcessingOptions = 5;

        public const int ErrorValidatingOptions = 6;

        public const int ErrorInitializingHelpInstaller = 7;

        public const int ErrorExecutingHelpInstaller = 8;

        public const int ErrorProcessingHelpFile = 9;

        public const int ErrorTimedOutWaitingForHelpInstallerHandler = 10;

        public const int ErrorHelpInstallerHandler = 11;

        public const int ErrorInitializingHelpInstallerHandler = 12;

        public const int ErrorInitializingPaths = 13;
    }
}

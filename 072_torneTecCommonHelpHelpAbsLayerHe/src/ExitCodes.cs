/*
 * Process exit codes: zero and the positive values mean success, and negative values mean errors.
 */
namespace torneTec.Common.Help.HelpAbsLayerHelper
{
    public static class ExitCodes
    {
        public const int Success = 0;
        /// <summary>
        /// ErrorUnknown, both timeout codes and ErrorNullArgument all equal ErrorReturn (-1), so a
        /// caller reading the exit code cannot tell them apart. C# allows referring to ErrorReturn
        /// before its declaration.
        /// </summary>
        public const int ErrorUnknown = ErrorReturn;
        public const int ErrorTimedOutWaitingForHandlerReply = ErrorReturn;
        public const int ErrorTimedOutWaitingForViewerReply = ErrorReturn;

        /// <summary>
        /// The values 1 and 2 tell install success apart from uninstall success.
        /// </summary>
        public const int SuccessInstallDsHelpDeskProtocol = 1;
        public const int SuccessUnInstallDsHelpDeskProtocol = 2;

        public const int ErrorNullArgument = ErrorReturn;
        public const int ErrorReturn = -1;

        /// <summary>
        /// From here on, each error has its own value, running from -2 to -15.
        /// </summary>
        public const int ErrorEmptyArgument = -2;

        public const int ErrorWrongArgumentCount = -3;

        public const int ErrorInstallDsHelpDeskProtocol = -4;
        public const int ErrorUnInstallDsHelpDeskProtocol = -5;
        public const int ErrorInvalidUri = -6;
        public const int ErrorHandlerExecutableFilenameSettingNullOrEmpty = -7;
        public const int ErrorHandlerExecutableDirectoryInvalid = -8;
        public const int ErrorHandlerExecutableNotFound = -9;
        public const int ErrorUnableToAccessHandlerStartEvent = -10;
        public const int ErrorMappingFileNotFound = -11;
        public const int ErrorUnableToAcquireReceiverMutex = -12;
        public const int ErrorHelpDeskLocationNotFound = -13;
        public const int ErrorReceiverHandlerPortSynchronizationFailed = -14;
        public const int ErrorHandlerPathConstruction = -15;
    }
}

// Enumerations of the deployment tool set interfaces, written from the members that its parts use.
namespace torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum
{
    /// <summary>
    /// Result of a tool set operation; also the exit code of the console tools. Values are ranked
    /// by severity: callers pick the most severe result with Max(). The success names used by the
    /// different parts all stand for 0.
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        SUCCESS = Success,
        TOOL_SUCCESS = Success,
        OK = Success,
        Ok = Success,
        ok = Success,
        None = Success,
        NoError = Success,
        noError = Success,
        DSNoError = Success,
        CommandHelp,
        TOOL_SKIP_DOWNLOAD,
        DSWarningMsg,
        DeviationDetected,
        NoInstalledProductsFound,
        NoProductHotfix,
        PatchUnavailable,
        OperationCanceled,
        InvalidInput,
        InvalidSyntax,
        WrongConfigurationFileProvided,
        SourceFolder,
        InvalidInstallationSource,
        DSInstallationSourceNotFoundErrorMsg,
        DSInstallationSourceErrorMsg,
        BannedProductInstallationPath,
        FileSystemFullOrReadOnly,
        VolumeNotLargeEnough,
        WritingToFileFailed,
        failedToWriteToIMPropFile,
        InvalidFilePermission,
        NotEnoughPrivileges,
        RequireAdminRights,
        OperationSystemNotSupported,
        InstallationManagerOutdated,
        ProductCannotBeIntegratedWithMatlabVersion,
        ErrorGettingUpdateInformation,
        ErrorUpdateNotAvailable,
        ErrorApplicationUpdateRequired,
        ErrorProgramIsRunning,
        TOOL_BLOCKING_APP_RUNNING,
        RoboCopyFailed,
        PatchDownloadFailed,
        TOOL_FAIL_PATCH_DOWNLOAD,
        TOOL_INSUFFICIENT_DISK_SPACE,
        TOOL_FAIL_EULA_ACCEPTANCE,
        TOOL_FAIL_INVALID_TARGET_DIRECTORY,
        TOOL_FAIL_VALIDATE_INSTALLATION_SOURCE,
        TOOL_FAIL_NO_PRODUCTS,
        InstallActionFailed,
        TOOL_FAIL_PRE_ACTION,
        TOOL_FAIL_POST_ACTION,
        FixDeviationError,
        InstallerError,
        MasterSetupError,
        TOOL_FAIL_PRODUCT_INSTALL,
        TOOL_FAIL_PRODUCT_REPAIR,
        TOOL_FAIL_PATCH_INSTALL,
        ApplicationError,
    }

    /// <summary>
    /// What an installation removes before it installs. The lower-case names are the values of the
    /// console's --clean option ("none, selected, unselected, all").
    /// </summary>
    public enum Clean
    {
        None = 0,
        /// <summary>Removes the releases that the configuration lists.</summary>
        List,
        /// <summary>Removes the releases that the configuration does not list (or no longer selects).</summary>
        Changed,
        /// <summary>Removes all releases.</summary>
        All,
        /// <summary>Used when deviations are fixed: nothing is removed first.</summary>
        Fast,
        none = None,
        selected = List,
        unselected = Changed,
        all = All,
    }

    /// <summary>
    /// Exit codes of the deployment tool set console that are not an <see cref="ErrorCode"/>.
    /// </summary>
    public enum ReturnValue
    {
        OK = 0,
        CmdParameterMissing = 1001,
        AppConfigNotReadedFromYaml = 1002,
        AppStartedMoreThanOnce = 1003,
        RequireAdminRights = 1004,
    }
}

using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwManagerCmd.Messages
{
    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARCHIVE_FORMAT_OUTDATED : BaseMessage
    {
        public ARCHIVE_FORMAT_OUTDATED() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 51;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_BOOT_FW_CORRUPT_AND_SILENT_MODE : BaseMessage
    {
        public ARC_BOOT_FW_CORRUPT_AND_SILENT_MODE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 52;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_FORMAT_ERROR : BaseMessage
    {
        public ARC_FORMAT_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 53;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_GOLDEN_CODE_AND_SILENT_MODE : BaseMessage
    {
        public ARC_GOLDEN_CODE_AND_SILENT_MODE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 54;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_ACTIVE_RELEASE_ARCHIVE_NOT_FOUND_ERROR : BaseMessage
    {
        public ARC_HANDLING_ACTIVE_RELEASE_ARCHIVE_NOT_FOUND_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 55;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_ACTIVE_RELEASE_NOT_SPECIFIED_ERROR : BaseMessage
    {
        public ARC_HANDLING_ACTIVE_RELEASE_NOT_SPECIFIED_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 56;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_ACTIVE_RELEASE_NOT_SUPPORTED_ERROR : BaseMessage
    {
        public ARC_HANDLING_ACTIVE_RELEASE_NOT_SUPPORTED_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 57;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_ERROR : BaseMessage
    {
        public ARC_HANDLING_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 58;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_NO_32BIT_ARCHIVE : BaseMessage
    {
        public ARC_HANDLING_NO_32BIT_ARCHIVE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 59;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_NO_64BIT_ARCHIVE : BaseMessage
    {
        public ARC_HANDLING_NO_64BIT_ARCHIVE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 60;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_PLATFORM_IN_UNDEFINED_STATE_ERROR : BaseMessage
    {
        public ARC_HANDLING_PLATFORM_IN_UNDEFINED_STATE_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 61;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_HANDLING_UPDATE_SERVER_COMMUNICATION_FAILED : BaseMessage
    {
        public ARC_HANDLING_UPDATE_SERVER_COMMUNICATION_FAILED() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 62;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ARC_NOT_FOUND_ERROR : BaseMessage
    {
        public ARC_NOT_FOUND_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 63;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class AbortingError : BaseMessage
    {
        public AbortingError(string param1) : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 64;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveInconsistencyError : BaseMessage
    {
        public ArchiveInconsistencyError() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 65;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class AutomationDeskFound : BaseMessage
    {
        public AutomationDeskFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 66;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BootFwRestoreConfirmation : BaseMessage
    {
        public BootFwRestoreConfirmation(string param1) : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 67;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class CmdLineInputInfo : BaseMessage
    {
        public CmdLineInputInfo(string param1) : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 68;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ConfigurationDeskInstanceFound : BaseMessage
    {
        public ConfigurationDeskInstanceFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 69;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ConnectingPlatformManagementInfo : BaseMessage
    {
        public ConnectingPlatformManagementInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 70;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ControlDeskInstanceFound : BaseMessage
    {
        public ControlDeskInstanceFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 71;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ControlDeskNGInstanceFound : BaseMessage
    {
        public ControlDeskNGInstanceFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 72;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class CorruptBootFirmwareIncompleteInventory : BaseMessage
    {
        public CorruptBootFirmwareIncompleteInventory() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 73;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class CorruptBootFirmwareNoProgramError : BaseMessage
    {
        public CorruptBootFirmwareNoProgramError() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 74;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class CorruptBootFirmwareNoRepairError : BaseMessage
    {
        public CorruptBootFirmwareNoRepairError() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 75;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class EXIT_WITHOUT_CHANGES : BaseMessage
    {
        public EXIT_WITHOUT_CHANGES() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 76;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ExceptionCaughtError : BaseMessage
    {
        public ExceptionCaughtError(string param1) : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 77;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FWUPD_DLL_INIT_ERROR : BaseMessage
    {
        public FWUPD_DLL_INIT_ERROR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 78;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FwManagerCmdFound : BaseMessage
    {
        public FwManagerCmdFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 79;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FwManagerGuiFound : BaseMessage
    {
        public FwManagerGuiFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 80;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class HelpOptionFoundInfo : BaseMessage
    {
        public HelpOptionFoundInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 81;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class InstantiatingPlatformManagementInfo : BaseMessage
    {
        public InstantiatingPlatformManagementInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 82;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class InvalidArgFoundError : BaseMessage
    {
        public InvalidArgFoundError(string param1) : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 83;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ModelDeskInstanceFound : BaseMessage
    {
        public ModelDeskInstanceFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 84;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MotionDeskInstanceFound : BaseMessage
    {
        public MotionDeskInstanceFound() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 85;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class NO_ARC_AVAILABLE : BaseMessage
    {
        public NO_ARC_AVAILABLE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 86;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class OnlyParameterMessageInfo : BaseMessage
    {
        public OnlyParameterMessageInfo(string param1) : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 87;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PF_HANDLING_COMMON_ROOT_INV_LD_ERR : BaseMessage
    {
        public PF_HANDLING_COMMON_ROOT_INV_LD_ERR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 88;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PF_HANDLING_INVENTORY_INCONSISTENT : BaseMessage
    {
        public PF_HANDLING_INVENTORY_INCONSISTENT() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 89;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PF_HANDLING_PHS_PF_ROOT_INV_LD_ERR : BaseMessage
    {
        public PF_HANDLING_PHS_PF_ROOT_INV_LD_ERR() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 90;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PF_HANDLING_PLATFORM_IN_UPDATE_MODE : BaseMessage
    {
        public PF_HANDLING_PLATFORM_IN_UPDATE_MODE() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 91;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PowerCycleAfterRestore : BaseMessage
    {
        public PowerCycleAfterRestore() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 92;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBootFwSucceeded : BaseMessage
    {
        public RestoreBootFwSucceeded() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 93;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBootFwSucceededVersionInfo : BaseMessage
    {
        public RestoreBootFwSucceededVersionInfo(string param1) : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 94;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestroeBootFwFailed : BaseMessage
    {
        public RestroeBootFwFailed() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 95;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SCALEXIOAccessRebootInfo : BaseMessage
    {
        public SCALEXIOAccessRebootInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 96;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SCALEXIOUpdFinishRebootInfo : BaseMessage
    {
        public SCALEXIOUpdFinishRebootInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 97;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SecuredModeFirmwareUpdateWarning : BaseMessage
    {
        public SecuredModeFirmwareUpdateWarning() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 98;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SecuredModeFirmwareUpdateWarningDS1007 : BaseMessage
    {
        public SecuredModeFirmwareUpdateWarningDS1007() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 99;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SecuredModeNoRepairError : BaseMessage
    {
        public SecuredModeNoRepairError() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 100;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SecuredModeViewWarning : BaseMessage
    {
        public SecuredModeViewWarning() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 101;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class SecuredModeViewWarningDS1007 : BaseMessage
    {
        public SecuredModeViewWarningDS1007() : base(Severity.Warning)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 102;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class UnsupportedArchiveFormat : BaseMessage
    {
        public UnsupportedArchiveFormat() : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 104;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class UsageOptionInfo : BaseMessage
    {
        public UsageOptionInfo() : base(Severity.Information)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 105;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
        }
    }

    /// <summary>
    /// Message of the console tool, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ValueOfTheOptionNotFoundError : BaseMessage
    {
        public ValueOfTheOptionNotFoundError(string param1) : base(Severity.Error)
        {
            ModuleName = "FwManagerCmd";
            MainModuleNumber = 6;
            SubModuleNumber = 1839;
            MessageCode = 106;
            DialogFormat = (DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList);
            AddParameter(param1);
        }
    }

}

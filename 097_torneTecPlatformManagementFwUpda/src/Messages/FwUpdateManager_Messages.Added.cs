using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ApplLoaded : BaseMessage
    {
        public ApplLoaded() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 100;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ApplLoadedDos : BaseMessage
    {
        public ApplLoadedDos() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 101;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ApplRunning : BaseMessage
    {
        public ApplRunning() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 102;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ApplRunningDos : BaseMessage
    {
        public ApplRunningDos() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 103;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveConsistencyError : BaseMessage
    {
        public ArchiveConsistencyError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 104;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveExtractDirectoryError : BaseMessage
    {
        public ArchiveExtractDirectoryError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 105;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveExtractToolError : BaseMessage
    {
        public ArchiveExtractToolError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 106;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveExtractToolTimeout : BaseMessage
    {
        public ArchiveExtractToolTimeout() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 107;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveFormatError : BaseMessage
    {
        public ArchiveFormatError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 108;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchiveNotFoundError : BaseMessage
    {
        public ArchiveNotFoundError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 109;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ArchivePlatformMismatchError : BaseMessage
    {
        public ArchivePlatformMismatchError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 110;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class AutomationDeskInstanceFound : BaseMessage
    {
        public AutomationDeskInstanceFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 111;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdCommonError : BaseMessage
    {
        public BaseFwUpdCommonError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 112;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdErrorNumber : BaseMessage
    {
        public BaseFwUpdErrorNumber(int ErrorNumber) : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 113;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
            AddParameter(ErrorNumber);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdPlatformLocked : BaseMessage
    {
        public BaseFwUpdPlatformLocked() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 114;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdProgrammingFailed : BaseMessage
    {
        public BaseFwUpdProgrammingFailed() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 115;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdProgrammingTimeout : BaseMessage
    {
        public BaseFwUpdProgrammingTimeout() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 116;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdUnexpectedTermination : BaseMessage
    {
        public BaseFwUpdUnexpectedTermination() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 117;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdVerifyFailed : BaseMessage
    {
        public BaseFwUpdVerifyFailed() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 118;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdaterLoadError : BaseMessage
    {
        public BaseFwUpdaterLoadError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 119;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class BaseFwUpdaterVersionMismatchError : BaseMessage
    {
        public BaseFwUpdaterVersionMismatchError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 120;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class CommonArchiveError : BaseMessage
    {
        public CommonArchiveError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 121;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ControlDeskInstanceFound : BaseMessage
    {
        public ControlDeskInstanceFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 122;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ControlDeskNGInstanceFound : BaseMessage
    {
        public ControlDeskNGInstanceFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 123;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class DS1006BusFPGARebootDos : BaseMessage
    {
        public DS1006BusFPGARebootDos() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 124;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class DS1006BusFPGARebootGui : BaseMessage
    {
        public DS1006BusFPGARebootGui() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 125;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class DS1006NetFPGARebootDos : BaseMessage
    {
        public DS1006NetFPGARebootDos() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 126;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class DS1006NetFPGARebootGui : BaseMessage
    {
        public DS1006NetFPGARebootGui() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 127;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class DefaultArchiveNotFoundError : BaseMessage
    {
        public DefaultArchiveNotFoundError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 128;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FirmwareCommandTimeout : BaseMessage
    {
        public FirmwareCommandTimeout() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 129;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FwManagerCmdFound : BaseMessage
    {
        public FwManagerCmdFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 130;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class FwManagerGuiFound : BaseMessage
    {
        public FwManagerGuiFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 131;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class GoldenCodeArchiveWarning : BaseMessage
    {
        public GoldenCodeArchiveWarning() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 132;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class GoldenCodeArchiveWarningCmdTool : BaseMessage
    {
        public GoldenCodeArchiveWarningCmdTool() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 133;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class InventoryDS1103ApplRunning : BaseMessage
    {
        public InventoryDS1103ApplRunning() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 134;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class InventoryDS1103ApplRunningDos : BaseMessage
    {
        public InventoryDS1103ApplRunningDos() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 135;
            DialogFormat = DialogFormat.YesNo;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class LongUpdateDuration : BaseMessage
    {
        public LongUpdateDuration(int DurationMinutes) : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 136;
            DialogFormat = DialogFormat.OKCancel;
            AddParameter(DurationMinutes);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class LongUpdateDurationDos : BaseMessage
    {
        public LongUpdateDurationDos(int DurationMinutes) : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 137;
            DialogFormat = DialogFormat.OK;
            AddParameter(DurationMinutes);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MABXGoldenCodeInfo : BaseMessage
    {
        public MABXGoldenCodeInfo() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 138;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MABXInconsistentFirmwareRecovery : BaseMessage
    {
        public MABXInconsistentFirmwareRecovery() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 139;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MABXModulePLDError : BaseMessage
    {
        public MABXModulePLDError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 140;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MABXRebootInfo : BaseMessage
    {
        public MABXRebootInfo() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 141;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class ModelDeskInstanceFound : BaseMessage
    {
        public ModelDeskInstanceFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 142;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class MotionDeskInstanceFound : BaseMessage
    {
        public MotionDeskInstanceFound() : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 143;
            DialogFormat = DialogFormat.OKCancel;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class NoArchiveAvailableError : BaseMessage
    {
        public NoArchiveAvailableError() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 144;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PlatformBootFirmwareRecovery : BaseMessage
    {
        public PlatformBootFirmwareRecovery() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 145;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PlatformInconsistentFirmwareRecovery : BaseMessage
    {
        public PlatformInconsistentFirmwareRecovery() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 146;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PlatformInconsistentFirmwareRecoveryDOSTool : BaseMessage
    {
        public PlatformInconsistentFirmwareRecoveryDOSTool() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 147;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class PowerCycleAfterRestoreDos : BaseMessage
    {
        public PowerCycleAfterRestoreDos() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 148;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RebootAfterRestoreDS1104Dos : BaseMessage
    {
        public RebootAfterRestoreDS1104Dos() : base(Severity.Warning)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 149;
            DialogFormat = DialogFormat.OK;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBfwAborted : BaseMessage
    {
        public RestoreBfwAborted() : base(Severity.Information)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 150;
            DialogFormat = DialogFormat.ShowInOutputWindow;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBfwAck : BaseMessage
    {
        public RestoreBfwAck(string BootFirmwareInfo) : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 151;
            DialogFormat = DialogFormat.YesNo;
            AddParameter(BootFirmwareInfo);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBfwDurationAck : BaseMessage
    {
        public RestoreBfwDurationAck(string BootFirmwareInfo, int DurationMinutes) : base(Severity.Question)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 152;
            DialogFormat = DialogFormat.YesNo;
            AddParameter(BootFirmwareInfo);
            AddParameter(DurationMinutes);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBfwNoBfwInArchiveFound : BaseMessage
    {
        public RestoreBfwNoBfwInArchiveFound() : base(Severity.Information)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 153;
            DialogFormat = DialogFormat.ShowInOutputWindow;
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class RestoreBootFwSucceededDos : BaseMessage
    {
        public RestoreBootFwSucceededDos(string CommandInformation) : base(Severity.Information)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 154;
            DialogFormat = DialogFormat.ShowInOutputWindow;
            AddParameter(CommandInformation);
        }
    }

    /// <summary>
    /// Message of the update engine, missing from the sources; written from its use. Its text
    /// is its parameters (the message text resources are not part of the sources).
    /// </summary>
    public class UnsupportedArchiveFormat : BaseMessage
    {
        public UnsupportedArchiveFormat() : base(Severity.Error)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 155;
            DialogFormat = DialogFormat.ShowInOutputWindow | DialogFormat.ShowInErrorList;
        }
    }
}

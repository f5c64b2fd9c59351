// Part of the update engine, missing from the sources; written from its callers: the status codes
// of the native firmware updater and the execution states of a command list.
namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>
    /// Result codes of the native firmware updater's commands; a finished command list keeps the
    /// overall code, so FW_STATUS_OK (0) is also the state of a list that ran through.
    /// </summary>
    internal enum BaseFwStatusCodes : uint
    {
        FW_STATUS_OK = 0,
        FW_STATUS_COMMON_ERROR = 1,
        FW_STATUS_UPDATER_TERMINATED_UNEXPECTED = 2,
        FW_STATUS_COMMAND_LOCKED = 3,
        FW_STATUS_FLASH_PROGRAMMING_TIMEOUT = 4,
        FW_STATUS_FLASH_PROGRAMMING_FAILED = 5,
        FW_STATUS_FLASH_VERIFY_FAILED = 6
    }

    /// <summary>
    /// Execution state of a command list: success is the updater's OK code, and a list still
    /// running holds a value that no updater result takes.
    /// </summary>
    internal enum CmdListExecState : uint
    {
        CMDDLIST_EXEC_SUCCESS = BaseFwStatusCodes.FW_STATUS_OK,
        CMDDLIST_EXEC_IN_PROGRESS = 0xFFFFFFFF
    }

    /// <summary>Result of the update server's commands.</summary>
    internal enum FwUpdateServerCmdStatus : uint
    {
        OK = 0
    }

    /// <summary>The error types of a SCALEXIO update: 0 is an error of the attached update device.</summary>
    internal enum UpdateOption : uint
    {
        AttachedUpdateDev = 0
    }
}

namespace torneTec.PlatformManagement.FwUpdateManager
{
    /// <summary>The command list index that stands for the whole list.</summary>
    internal enum FWFirmwareIdx
    {
        FIRMWAREIDX_ALL = 9999
    }
}
